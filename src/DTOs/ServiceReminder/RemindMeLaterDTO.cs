/*
 * The request holds a postponement duration and the current mileage; the response returns the
 * resulting reminder date as a string.
 */
using Tickets.Shared.Enums.ServiceReminder;

namespace Tickets.Shared.DTOs.ServiceReminder;

public class RemindMeLaterDTO
{
    public RemindLaterDuration Duration { get; set; }
    public string CurrentMileage { get; set; }
}

public class RemindMeLaterResponseDTO
{
    public string ReminderDate { get; set; }
}
