/*
 * States of a ticket event, numbered 1 to 7, with no zero member. Description supplies the display
 * text, and ClosedTicketEventStatus marks the five final states that IsClosed reports as closed.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum TicketEventStatuses:int
    {
        [Description("Enqueued")]
        Enqueued = 1,
        [Description("Sent")]
        Sent = 2,
        [Description("Delivered"), ClosedTicketEventStatus]
        Delivered = 3,
        [Description("Failed"), ClosedTicketEventStatus]
        Failed = 4,
        [Description("Done"), ClosedTicketEventStatus]
        Done = 5,
        [Description("Cancelled"), ClosedTicketEventStatus]
        Cancelled = 6,
        [Description("Skipped"), ClosedTicketEventStatus]
        Skipped = 7,
    }
}
