/*
 * Customer-facing states that TicketTypeStatuses maps internal statuses onto; zero names none of
 * them.
 */
namespace Tickets.Shared.Enums
{
    public enum CustomerTicketStatuses:int
    {
        Pending = 1,
        Completed = 2,
        Rejected = 3,
        Canceled = 4,
    }
}
