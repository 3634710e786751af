/*
 * List row for vehicle quotation tickets. It adds the vehicle, trade-in vehicle, campaign name, an
 * optional LeadSequence and the quotation type written by name, and encodes the ID with
 * _VehicleQuotationHashId.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.VehicleQuotation
{
    public class VehicleQuotationListDTO : TicketListDTOBase<VehicleQuotationListDTO>
    {
        [_VehicleQuotationHashId]
        public override string ID { get; set; }

        public string Vehicle { get; set; }

        public string TradeInVehicle { get; set; }

        public string CampaignName { get; set; }

        public long? LeadSequence { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public VehicleQuotationTypes VehicleQuotationType { get; set; }
    }
}
