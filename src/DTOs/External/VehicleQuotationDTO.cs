/*
 * External vehicle-quotation request. The vehicle and a hashed branch ID are required, and the
 * city, message, trade-in vehicle and campaign name are optional.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.External
{
    public class VehicleQuotationDTO : ExternalTicketDTOBase
    {
        [Required]
        public string Vehicle { get; set; }

        [Required]
        [CompanyBranchHashIdConverter]
        public string CompanyBranchId { get; set; }

        [CityHashIdConverter]
        public string CityId { get; set; }

        public string Message { get; set; }
        public string TradeInVehicle { get; set; }
        public string CampaignName { get; set; }

        /// <summary>
        /// Read and written as the enum member name. If the JSON omits this field, it takes the
        /// enum's default value.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public VehicleQuotationTypes VehicleQuotationType { get; set; }
    }
}
