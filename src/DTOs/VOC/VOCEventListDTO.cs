/*
 * Event list row for VOC tickets; _VOCHashId encodes its TicketID.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VOC
{
    public class VOCEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_VOCHashId]
        public string TicketID { get; set; }
    }
}
