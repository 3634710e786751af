/*
 * Lets event-list code read or set the ticket ID on any implementing DTO.
 */
namespace Tickets.Shared.DTOs
{
    public interface ITicketEventListDTO
    {
        public string TicketID { get; set; }
    }
}
