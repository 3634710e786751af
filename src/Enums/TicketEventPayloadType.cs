/*
 * Kinds of event payload; ServiceBusMessage at 1 is the only member, so zero names nothing.
 */
namespace Tickets.Shared.Enums
{
    public enum TicketEventPayloadType:int
    {
        ServiceBusMessage = 1
    }
}
