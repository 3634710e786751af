/*
 * Carries the new buyer's name and number after an owner change.
 */
namespace Tickets.Shared.DTOs.ServiceReminder;

public class OwnerChangedDTO
{
    public string NewBuyerName { get; set; }
    public string NewBuyerNumber { get; set; }
}
