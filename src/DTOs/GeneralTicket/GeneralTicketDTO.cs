/*
 * Internal form for general tickets. It adds inquiry text, vehicle and campaign fields and a
 * required ticket type to TicketDTOBase. The ID is encoded by the converter declared in this file.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.GeneralTicket
{
    public class GeneralTicketDTO : TicketDTOBase, IHasBrandSelection<GeneralTicketDTO>
    {
        [_GeneralTicketHashId]
        public override string ID { get; set; }
        public string Subject { get; set; }

        public string Message { get; set; }

        public string Vehicle { get; set; }

        public string CampaignName { get; set; }

        public string CurrentVehicle { get; set; }

        /// <summary>
        /// Same rule as GeneralInquiryDTO: it defaults to GeneralInquiry, values below 1 fail with
        /// "Required", and the enum travels by name.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public GeneralTicketTypes GeneralTicketType { get; set; } = GeneralTicketTypes.GeneralInquiry;
    }

    /// <summary>
    /// Shared by the form, list and event-list DTOs, so all three encode a general-ticket id
    /// identically.
    /// </summary>
    public class _GeneralTicketHashId : JsonHashIdConverterAttribute<_GeneralTicketHashId>
    {
        public _GeneralTicketHashId() : base(5, null, null, false)
        {
        }
    }
}
