/*
 * Pins the lookup tables for ticket statuses, ticket types and message templates. These cover the
 * allowed status moves, the DTO and statuses of each ticket type, and the mapping from ticket
 * status to customer status. They also cover template names with their text and reading direction.
 * A lookup of a missing key is expected to throw, not to return a default.
 */
using SolsaTo.Models.Enums;
using Tickets.Shared.ConstantsAndLookups;
using Tickets.Shared.DTOs.SSC;
using Tickets.Shared.Enums;

namespace Tickets.Shared.Tests
{
    public class LookupTests
    {
        [Theory]
        [InlineData(TicketStatuses.New, TicketStatuses.PendingCustomerReply, true)]
        [InlineData(TicketStatuses.BookingConfirmed, TicketStatuses.RemindLater, false)]
        [InlineData(TicketStatuses.Appointment, TicketStatuses.New, false)]
        [InlineData(TicketStatuses.UnconfirmedAppointment, TicketStatuses.New, false)]
        public void StatusMoveIsAllowedOnlyWhereListed(TicketStatuses from, TicketStatuses to, bool allowed)
        {
            // Only listed pairs are allowed; a move back to New from either appointment status is
            // refused.
            Assert.Equal(allowed, AllowedTicketStatusTransformations.IsStatusTransformationAllowed(from, to));
        }

        [Fact]
        public void TicketTypeGivesItsDtoStatusesAndCustomerStatus()
        {
            Assert.Equal(typeof(SSCDTO), TicketTypes.TicketTypeDTOs[TicketTypes.SSC]);

            var statuses = TicketTypeStatuses.StatusMapping[TicketTypes.ServiceBooking];
            Assert.Contains(TicketStatuses.Canceled, statuses);
            Assert.Equal(CustomerTicketStatuses.Canceled, TicketTypeStatuses.TicketStatusToCustomerTicketStatus[TicketStatuses.Canceled]);
            Assert.Equal(CustomerTicketStatuses.Pending, TicketTypeStatuses.TicketStatusToCustomerTicketStatus[TicketStatuses.CallCustomer]);
            // Every status that a ticket type can take must have a customer status, so a status
            // added to a type also needs a mapping.
            Assert.All(TicketTypeStatuses.StatusMapping.Values.SelectMany(x => x), status => Assert.True(TicketTypeStatuses.TicketStatusToCustomerTicketStatus.ContainsKey(status)));
        }

        [Fact]
        public void StatusMappingKeysAreTicketTypeNames()
        {
            // Every StatusMapping key must also be a TicketTypeDTOs key, so both tables name
            // ticket types the same way.
            Assert.All(TicketTypeStatuses.StatusMapping.Keys, key => Assert.Contains(key, TicketTypes.TicketTypeDTOs.Keys));
        }

        [Fact]
        public void UnmappedTypeOrStatusThrows()
        {
            // ServiceReminder has no status list and Closed has no customer status, so indexing
            // either one throws.
            Assert.Throws<KeyNotFoundException>(() => TicketTypeStatuses.StatusMapping[TicketTypes.ServiceReminder]);
            Assert.Throws<KeyNotFoundException>(() => TicketTypeStatuses.TicketStatusToCustomerTicketStatus[TicketStatuses.Closed]);
        }

        [Fact]
        public void TemplateNameGivesItsTextAndDirection()
        {
            // A template name is looked up by event type, then by language. That name then keys
            // its text, with placeholders such as {2}, and its right-to-left flag.
            var name = ServiceReminders.InfobipWhatsAppTemplates[TicketEventTypes.SendServiceBookingConfirmation][Languages.Kurdish];

            Assert.Equal("servicereminderconfirmationkr", name);
            Assert.Contains("{2}", ServiceReminders.InfobipWhatsAppTemplateContent[name]);
            Assert.True(ServiceReminders.RtlInfobipWhatsAppTemplates[name]);
            // The English appointment confirmation is pinned to the template name exactly as the
            // table holds it.
            Assert.Equal("appointment_confirmation_ar", ServiceReminders.InfobipWhatsAppTemplates[TicketEventTypes.SendAppointmentConfirmationMessage][Languages.English]);
        }

        [Fact]
        public void EveryTemplateNameHasTextAndDirection()
        {
            // Names shared by several events or languages are checked only once.
            var names = ServiceReminders.InfobipWhatsAppTemplates.Values.SelectMany(x => x.Values).Distinct();

            Assert.All(names, name =>
            {
                Assert.True(ServiceReminders.InfobipWhatsAppTemplateContent.ContainsKey(name), name);
                Assert.True(ServiceReminders.RtlInfobipWhatsAppTemplates.ContainsKey(name), name);
            });
        }
    }
}
