/*
 * Carries a single free-text reason for a lost appointment.
 */
namespace Tickets.Shared.DTOs.ServiceReminder;

public class LostAppointmentDTO
{
    public string Reason { get; set; }
}
