/*
 * Enumerates every internal ticket status with its display label in a Description attribute. Some
 * members also carry the AcceptsConversationMessages marker, which can be found by reflecting on
 * the enum's fields. Numbers are not contiguous: 12, 13, 17, 18 and 20 are skipped, and Closed
 * sits at 1000, so casting a skipped number gives an unnamed value.
 */
using System;
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum TicketStatuses:int
    {
        /// <summary>
        /// Eleven members carry AcceptsConversationMessages: New, PendingCustomerReply,
        /// InccorrectCustomerInformation, CallCustomer, BookingConfirmed, RemindLater,
        /// UnknownDeliveryStatus, BookingWithoutDate, RescheduledAppointment,
        /// AppointmentRescheduleRequest and UnconfirmedAppointment.
        /// </summary>
        [Description("New"), AcceptsConversationMessages]
        New = 1,
        [Description("In Progress")]
        InProgress = 2,
        [Description("On Hold")]
        OnHold = 3,
        [Description("Pending Customer Reply"), AcceptsConversationMessages]
        PendingCustomerReply = 4,
        [Description("Resolved")]
        Resolved = 5,
        [Description("Unresolved")]
        Unresolved = 6,
        [Description("Incorrect Customer Information"), AcceptsConversationMessages]
        InccorrectCustomerInformation = 7,
        [Description("Mistaken Request")]
        MistakenRequest = 8,
        [Description("Not Delivered to WhatsApp")]
        NotDelieveredToWhatsApp = 9,
        [Description("Call Customer"), AcceptsConversationMessages]
        CallCustomer = 10,
        [Description("Booking Confirmed"), AcceptsConversationMessages]
        BookingConfirmed = 11,
        [Description("Remind Me Later"), AcceptsConversationMessages]
        RemindLater = 14,
        [Description("Owner Changed")]
        OwnerChanged = 15,
        [Description("Booked With Another Dealer")]
        BookedWithAnotherDealer = 16,
        [Description("Appointment")]
        Appointment = 19,
        [Description("Lost Appointment")]
        LostAppointment = 21,
        [Description("Answered On Another Phone")]
        AnsweredOnAnotherPhone = 22,
        [Description("Unknown Delivery Status"), AcceptsConversationMessages]
        UnknownDeliveryStatus = 23,
        [Description("Booking Without Date"), AcceptsConversationMessages]
        BookingWithoutDate = 24,
        [Description("Confirmed")]
        ConfirmedAppointment = 25,
        [Description("Rescheduled"), AcceptsConversationMessages]
        RescheduledAppointment = 26,
        [Description("Reschedule Request"), AcceptsConversationMessages]
        AppointmentRescheduleRequest = 27,
        [Description("Unconfirmed"), AcceptsConversationMessages]
        UnconfirmedAppointment = 28,
        [Description("Terminated")]
        Terminated = 29,
        [Description("Processing On Another Phone")]
        ProcessingOnAnotherPhone = 30,
        [Description("Canceled")]
        Canceled = 31,
        /// <summary>
        /// Separate from Resolved, although TicketTypeStatuses maps both to
        /// CustomerTicketStatuses.Completed. VOC's allowed list uses this member in place of
        /// Resolved.
        /// </summary>
        [Description("Completed")]
        Completed = 32,
        [Description("Colosed")]
        Closed = 1000,
    }
}
