/*
 * Describes a queued ticket event payload: its type, its medium and an optional enqueue delay.
 */
using System;

namespace Tickets.Shared.Models
{
    public class TicketEventPayloadHeader
    {
        public Enums.TicketEventPayloadType PayloadType { get; set; }
        public string Medium { get; set; }
        public TimeSpan? EnqueueDelay { get; set; }
    }
}
