/*
 * Describes one recorded ticket event: when it was inserted, when it happened and when it may
 * expire, the statuses it moved between, its type, and its own status. OldStatus, NewStatus and
 * ExpireDate may be null.
 */
using ShiftSoftware.ShiftEntity.Model.Dtos;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.Shared;

public class TicketEventDTO : ShiftEntityViewAndUpsertDTO
{
    public override string ID { get; set; }
    public string UniqueKey { get; set; }
    public DateTimeOffset InsertDate { get; set; }
    public DateTimeOffset EventDate { get; set; }
    public DateTimeOffset? ExpireDate { get; set; }
    public TicketStatuses? OldStatus { get; set; }
    public TicketStatuses? NewStatus { get; set; }
    public TicketEventTypes EventType { get; set; }
    public TicketEventStatuses TicketEventStatus { get; set; }
}
