/*
 * Event-list row for this ticket kind. TicketID uses _LostAUIOHashId so it encodes like the
 * ticket's own ID.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.LostAUIO
{
    public class LostAUIOEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_LostAUIOHashId]
        public string TicketID { get; set; }
    }
}
