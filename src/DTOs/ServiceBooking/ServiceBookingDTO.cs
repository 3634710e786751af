/*
 * Defines the service booking ticket for editing, its event-list and list rows, and the
 * _ServiceBookingHashId attribute that marks their ids. VIN and BookingDate are required on the
 * edit form. BookingDate is nullable there, so an unset date fails Required instead of defaulting,
 * while the list row holds a non-nullable date.
 */
using Newtonsoft.Json;
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.ServiceBooking;

public class ServiceBookingDTO : TicketDTOBase, IHasBrandSelection<ServiceBookingDTO>
{
    [_ServiceBookingHashId]
    public override string ID { get; set; }

    public string Vehicle { get; set; }
    public string Message { get; set; }

    [Required]
    public string VIN { get; set; }

    [Required]
    public DateTimeOffset? BookingDate { get; set; }

    public string Kilometerage { get; set; }
    public string ServiceType { get; set; }
    /// <summary>
    /// This is only a count of links to service reminders; the link rows themselves are
    /// ServiceBookingServiceReminderLinkListDTO, which marks ServiceBookingID with
    /// _ServiceBookingHashId.
    /// </summary>
    public int ServiceBookingServiceReminderLinksCount { get; set; }
}

public class ServiceBookingEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
{
    [_ServiceBookingHashId]
    public string TicketID { get; set; }
}

public class ServiceBookingListDTO : TicketListDTOBase<ServiceBookingListDTO>
{
    [_ServiceBookingHashId]
    public override string ID { get; set; }
    public string Vehicle { get; set; }

    public long? LeadSequence { get; set; }
    public string LeadStatus { get; set; }
    public long? CustomerMagic { get; set; }
    public string VIN { get; set; }
    public DateTimeOffset BookingDate { get; set; }
    public string Kilometerage { get; set; }
    public string ServiceType { get; set; }

    public int ServiceBookingServiceReminderLinksCount { get; set; }
}

public class _ServiceBookingHashId : JsonHashIdConverterAttribute<_ServiceBookingHashId>
{
    public _ServiceBookingHashId() : base(5)
    {
    }
}
