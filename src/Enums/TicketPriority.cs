/*
 * Ticket urgency from Low at 1 to Urgent at 4, so a higher number means more urgent.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum TicketPriority:int
    {
        [Description("Low")]
        Low = 1,
        [Description("Normal")]
        Normal = 2,
        [Description("High")]
        High = 3,
        [Description("Urgent")]
        Urgent = 4
    }
}
