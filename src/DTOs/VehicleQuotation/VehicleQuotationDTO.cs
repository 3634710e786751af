/*
 * Upsert form for vehicle quotation tickets. It extends TicketDTOBase with a required Vehicle, an
 * optional message, trade-in vehicle and campaign name, and a quotation type sent by name.
 * _VehicleQuotationHashId encodes its ID.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.VehicleQuotation
{
    public class VehicleQuotationDTO : TicketDTOBase, IHasBrandSelection<VehicleQuotationDTO>
    {
        [_VehicleQuotationHashId]
        public override string ID { get; set; }

        [Required]
        public string Vehicle { get; set; }

        public string Message { get; set; }

        public string TradeInVehicle { get; set; }
          
        public string CampaignName { get; set; }

        /// <summary>
        /// The range starting at 1 rejects the enum's zero value. The initializer preselects
        /// NewVehiclePurchase, and an incoming value overwrites it.
        /// </summary>
        [Required, Range(1, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public VehicleQuotationTypes VehicleQuotationType { get; set; } = VehicleQuotationTypes.NewVehiclePurchase;
    }
}
