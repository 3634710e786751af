/*
 * One event row for a CSI ticket, whose ticket ID goes through the CSI hash-id converter.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.CSI
{
    public class CSIEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_CSIHashId]
        public string TicketID { get; set; }
    }
}
