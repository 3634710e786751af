/*
 * Holds a location id, a branch id and a date for a booking confirmation.
 */
namespace Tickets.Shared.DTOs.ServiceReminder;

public class BookingConfirmationDTO
{
    public string LocationId { get; set; }
    public string CompanyBranchId { get; set; }
    public DateTime Date { get; set; }
}
