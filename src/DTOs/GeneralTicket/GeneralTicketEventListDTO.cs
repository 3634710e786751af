/*
 * Event-list row for a general ticket. TicketID uses _GeneralTicketHashId so it matches the
 * ticket's encoded ID.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.GeneralTicket
{
    public class GeneralTicketEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_GeneralTicketHashId]
        public string TicketID { get; set; }
    }
}
