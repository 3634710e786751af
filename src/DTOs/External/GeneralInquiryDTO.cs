/*
 * General inquiry sent from outside the system. It adds subject, message, vehicle and campaign
 * text to the shared contact fields. City and branch references travel as hash ids through their
 * converter attributes.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;
using SolsaTo.Models.Attributes;

namespace Tickets.Shared.DTOs.External
{
    public class GeneralInquiryDTO : ExternalTicketDTOBase
    {
        public string Subject { get; set; }

        public string Message { get; set; }

        public string Vehicle { get; set; }

        [CityHashIdConverter]
        public string CityId { get; set; }

        [CompanyBranchHashIdConverter]
        public string CompanyBranchId { get; set; }

        public string CampaignName { get; set; }

        public string CurrentVehicle { get; set; }

        /// <summary>
        /// Defaults to GeneralInquiry. Range rejects any value below 1, so an explicit zero fails
        /// with "Required". The JSON carries the enum by name.
        /// </summary>
        [Required]
        [Range(1, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public GeneralTicketTypes GeneralTicketType { get; set; } = GeneralTicketTypes.GeneralInquiry;
    }
}
