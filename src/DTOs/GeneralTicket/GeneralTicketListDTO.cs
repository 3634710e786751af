/*
 * Grid row for general tickets. It extends the shared list base with the ticket type by name, the
 * vehicle and campaign text, and the leads-file id, sequence and status.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.GeneralTicket
{
    public class GeneralTicketListDTO : TicketListDTOBase<GeneralTicketListDTO>
    {
        [_GeneralTicketHashId]
        public override string ID { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public GeneralTicketTypes GeneralTicketType { get; set; }

        public string Vehicle { get; set; }

        public string CampaignName { get; set; }

        public string CurrentVehicle { get; set; }
        /// <summary>
        /// Not nullable, so a missing file id reads as 0, while LeadSequence below can be null.
        /// </summary>
        public long ExternalLeadsFileID { get; set; }

        public long? LeadSequence { get; set; }

        public string LeadStatus { get; set; }

        public long? CustomerMagic { get; set; }
    }
}
