/*
 * Event list row for vehicle quotation tickets; _VehicleQuotationHashId encodes its TicketID.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VehicleQuotation
{
    public class VehicleQuotationEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_VehicleQuotationHashId]
        public string TicketID { get; set; }
    }
}
