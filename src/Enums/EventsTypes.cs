/*
 * Two event kinds, with EventReservation as the zero default.
 */
namespace Tickets.Shared.Enums
{
    public enum EventsTypes:int
    {
        EventReservation = 0,
        EventLead = 1
    }
}
