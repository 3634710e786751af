using ShiftSoftware.ShiftEntity.Model.Dtos;

namespace Tickets.Shared.DTOs
{
    /// <summary>
    /// Base of the ticket list rows, T being the row itself; each row overrides ID with its own
    /// hash-id attribute.
    /// </summary>
    public class TicketListDTOBase<T> : ShiftEntityListDTO
    {
        public DateTimeOffset CreateDate { get; set; }
    }
}
