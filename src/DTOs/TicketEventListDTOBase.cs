using ShiftSoftware.ShiftEntity.Model.Dtos;

namespace Tickets.Shared.DTOs
{
    /// <summary>
    /// Base of the ticket event list rows; each row adds its TicketID with its ticket's hash-id
    /// attribute.
    /// </summary>
    public class TicketEventListDTOBase : ShiftEntityListDTO
    {
    }
}
