/*
 * Checks whether a ticket may move from one status to another, using a fixed table that maps each
 * source status to the target statuses it may reach. IsStatusTransformationAllowed is the only
 * entry point: it finds the source status in the table and then looks for the target in that
 * status's list. A source status with no row, or with an empty list, allows no move at all. The
 * table is private and static, and nothing in the class changes it after it is built.
 */
using Tickets.Shared.Enums;


namespace Tickets.Shared.ConstantsAndLookups
{
    public class AllowedTicketStatusTransformations
    {
        /// <summary>
        /// Each key is a source status and its list holds the allowed targets. New appears in no
        /// list, so no ticket can return to New, and MistakenRequest is also never a target.
        /// BookingConfirmed can only go on to Appointment. RemindLater and UnknownDeliveryStatus
        /// each list themselves, so those statuses may be set again. UnconfirmedAppointment is a
        /// target but has no row, so it allows no outgoing move. Six rows have empty lists and so
        /// allow no outgoing move: MistakenRequest, OwnerChanged, BookedWithAnotherDealer,
        /// Appointment, LostAppointment and AnsweredOnAnotherPhone.
        /// </summary>
        private static Dictionary<TicketStatuses, List<TicketStatuses>> AllowedTransormations = new Dictionary<TicketStatuses, List<TicketStatuses>>()
        {
            {
                TicketStatuses.New,
                new List<TicketStatuses>()
                {
                    TicketStatuses.PendingCustomerReply,
                    TicketStatuses.NotDelieveredToWhatsApp,
                    TicketStatuses.CallCustomer,
                    TicketStatuses.BookingConfirmed,
                    TicketStatuses.RemindLater,
                    TicketStatuses.OwnerChanged,
                    TicketStatuses.BookedWithAnotherDealer,
                    TicketStatuses.Appointment,
                    TicketStatuses.LostAppointment,
                    TicketStatuses.AnsweredOnAnotherPhone,
                    TicketStatuses.UnknownDeliveryStatus,
                    TicketStatuses.UnconfirmedAppointment,
                }
            },
            {
                TicketStatuses.PendingCustomerReply,
                new List<TicketStatuses>()
                {
                    TicketStatuses.NotDelieveredToWhatsApp,
                    TicketStatuses.CallCustomer,
                    TicketStatuses.BookingConfirmed,
                    TicketStatuses.RemindLater,
                    TicketStatuses.OwnerChanged,
                    TicketStatuses.BookedWithAnotherDealer,
                    TicketStatuses.Appointment,
                    TicketStatuses.LostAppointment,
                    TicketStatuses.AnsweredOnAnotherPhone,
                    TicketStatuses.UnknownDeliveryStatus,
                    TicketStatuses.UnconfirmedAppointment,
                }
            },
            {
                TicketStatuses.MistakenRequest,
                new List<TicketStatuses>()
            },
            {
                TicketStatuses.NotDelieveredToWhatsApp,
                new List<TicketStatuses>()
                {
                    TicketStatuses.BookingConfirmed,
                    TicketStatuses.RemindLater,
                    TicketStatuses.OwnerChanged,
                    TicketStatuses.BookedWithAnotherDealer,
                    TicketStatuses.Appointment,
                    TicketStatuses.LostAppointment,
                    TicketStatuses.AnsweredOnAnotherPhone,
                    TicketStatuses.UnknownDeliveryStatus,
                    TicketStatuses.CallCustomer,
                }
            },
            {
                TicketStatuses.CallCustomer,
                new List<TicketStatuses>()
                {
                    TicketStatuses.BookingConfirmed,
                    TicketStatuses.RemindLater,
                    TicketStatuses.OwnerChanged,
                    TicketStatuses.BookedWithAnotherDealer,
                    TicketStatuses.Appointment,
                    TicketStatuses.LostAppointment,
                    TicketStatuses.AnsweredOnAnotherPhone,
                    TicketStatuses.UnknownDeliveryStatus,
                    TicketStatuses.UnconfirmedAppointment,
                }
            },
            {
                TicketStatuses.BookingConfirmed,
                new List<TicketStatuses>()
                {
                    TicketStatuses.Appointment,
                }
            },
            {
                TicketStatuses.RemindLater,
                new List<TicketStatuses>()
                {
                    TicketStatuses.PendingCustomerReply,
                    TicketStatuses.NotDelieveredToWhatsApp,
                    TicketStatuses.CallCustomer,
                    TicketStatuses.BookingConfirmed,
                    TicketStatuses.RemindLater,
                    TicketStatuses.OwnerChanged,
                    TicketStatuses.BookedWithAnotherDealer,
                    TicketStatuses.Appointment,
                    TicketStatuses.LostAppointment,
                    TicketStatuses.AnsweredOnAnotherPhone,
                    TicketStatuses.UnknownDeliveryStatus,
                }
            },
            {
                TicketStatuses.OwnerChanged,
                new List<TicketStatuses>()
                {
                }
            },
            {
                TicketStatuses.BookedWithAnotherDealer,
                new List<TicketStatuses>()
                {
                }
            },
            {
                TicketStatuses.Appointment,
                new List<TicketStatuses>()
                {
                }
            },
            {
                TicketStatuses.LostAppointment,
                new List<TicketStatuses>()
                {
                }
            },
            {
                TicketStatuses.AnsweredOnAnotherPhone,
                new List<TicketStatuses>()
                {
                }
            },
            {
                TicketStatuses.UnknownDeliveryStatus,
                new List<TicketStatuses>()
                {
                    TicketStatuses.BookingConfirmed,
                    TicketStatuses.RemindLater,
                    TicketStatuses.OwnerChanged,
                    TicketStatuses.BookedWithAnotherDealer,
                    TicketStatuses.Appointment,
                    TicketStatuses.LostAppointment,
                    TicketStatuses.AnsweredOnAnotherPhone,
                    TicketStatuses.UnknownDeliveryStatus,
                    TicketStatuses.CallCustomer,
                }
            },

        };

        /// <summary>
        /// Returns true only when the target appears in the source status's list. For example,
        /// (New, Appointment) finds the New row, which contains Appointment, so it returns true.
        /// (Appointment, New) finds an empty row and returns false. (UnconfirmedAppointment,
        /// CallCustomer) finds no row and returns false. Moving a status to itself is allowed only
        /// where the row lists that same status.
        /// </summary>
        public static bool IsStatusTransformationAllowed(TicketStatuses from, TicketStatuses to)
        {
            // The indexer on the next line throws KeyNotFoundException for a missing key, so a
            // status with no row must be turned into false here first.
            if (!AllowedTransormations.ContainsKey(from))
                return false;

            // List.Contains is a linear scan of at most twelve entries, so the order of statuses
            // inside a row does not affect the result.
            return AllowedTransormations[from].Contains(to);
        }
    }
}
