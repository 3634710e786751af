/*
 * Defines the service reminder ticket, its event and list rows, and a link row tying reminders to
 * service bookings. Reminder ids use _TicketHashId rather than a reminder-specific attribute. Each
 * link row marks its two foreign ids with the booking and ticket attributes, so both sides are
 * converted the same way as on their own DTOs. The list row carries both a link count and the
 * links themselves.
 */
using ShiftSoftware.ShiftEntity.Model.Dtos;
using Tickets.Shared.DTOs.ServiceBooking;
using Tickets.Shared.DTOs.Ticket;

namespace Tickets.Shared.DTOs.ServiceReminder;

public class ServiceReminderDTO : TicketDTOBase
{
    [_TicketHashId]
    public override string ID { get; set; }

    public string IntegrationId { get; set; }
    public string VIN { get; set; }
    public string VehicleModel { get; set; }
    public DateTimeOffset? Date { get; set; }
    public DateTimeOffset? RequestedDate { get; set; }
    public DateTimeOffset CloseDate { get; set; }
    public string FirstService { get; set; }
    public string CurrentMileage { get; set; }
    public string Model { get; set; }
    public string ServiceReminderStatus { get; set; }

    public string RequestedBookingDateByCustomer { get; set; }
    public string BuyerName { get; set; }
    public string BuyerNumber { get; set; }
    public string Message { get; set; }

    public int ServiceBookingServiceReminderLinksCount { get; set; }
}

public class ServiceReminderEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
{
    [_TicketHashId]
    public string TicketID { get; set; }
}

public class ServiceReminderListDTO : TicketListDTOBase<ServiceReminderListDTO>
{
    [_TicketHashId]
    public override string ID { get; set; }
    public string IntegrationId { get; set; }
    public string VIN { get; set; }
    public DateTimeOffset RequestedDate { get; set; }
    public string Model { get; set; }
    public string ServiceReminderStatus { get; set; }

    public string CustomerMagicNumber { get; set; }
    public int ServiceBookingServiceReminderLinksCount { get; set; }
    /// <summary>
    /// Starts as an empty list, so callers can iterate over it or add to it without a null check.
    /// The count above is a separate property and is not derived from this list.
    /// </summary>
    public List<ServiceBookingServiceReminderLinkListDTO> ServiceBookingServiceReminderLinks { get; set; } = new();
}

public class ServiceBookingServiceReminderLinkListDTO : ShiftEntityListDTO
{
    /// <summary>
    /// The link's own ID has no hash-id attribute, unlike its two foreign ids.
    /// </summary>
    public override string ID { get; set; }

    [_ServiceBookingHashId]
    public string ServiceBookingID { get; set; }

    [_TicketHashId]
    public string ServiceReminderID { get; set; }
}
