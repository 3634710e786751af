/*
 * Enumerates kinds of ticket event, each with a readable label in its Description attribute. They
 * cover creation, reminder messages, customer replies, agent and chatbot actions, Autoline updates
 * and terminations. Values run without gaps from 1 to 29 and then jump to LeadCreated at 1000, so
 * zero names no member, and an unset field holds an unnamed value.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum TicketEventTypes:int
    {
        [Description("Ticket Created")]
        Created = 1,
        /// <summary>
        /// By their labels, members 2 through 10 cover the service reminder and booking flow: a
        /// tutorial and two reminder messages sent, then customer replies and escalation.
        /// </summary>
        [Description("Send Service Reminder Tutorial")]
        SendServiceReminderTutorial = 2,
        [Description("Send First Service Reminder Message")]
        SendFirstServiceReminder = 3,
        [Description("Send Second Service Reminder Message")]
        SendSecondServiceReminder = 4,
        [Description("Send Service Booking Confirmation")]
        SendServiceBookingConfirmation = 5,
        [Description("Customer Remind Later Request")]
        CustomerRemindMeLaterRequest = 6,
        [Description("Customer Owner Changed Request")]
        CustomerOwnerChangedRequest = 7,
        [Description("Customer Booking Confirmation Request")]
        CustomerBookingConfirmationRequest = 8,
        [Description("Customer Lost Appointment Request")]
        CustomerLostAppointmentRequest = 9,
        [Description("Reminder Escalation")]
        ReminderEscalation = 10,
        [Description("Appointment Confirmation on Autoline")]
        AppointmentConfirmationOnAutoline = 11,
        [Description("Lost Appointment on Autoline")]
        LostAppointmentOnAutoline = 12,
        [Description("Customer Requested Agent Assistant")]
        CustomerRequestedAgentAssistant = 13,
        [Description("Agent Unassigned ChatBot")]
        AgentUnassignedChatBot = 14,
        [Description("Agent Assigned ChatBot")]
        AgentAssignedChatBot = 15,
        [Description("Lost Appointment After 1 Month")]
        LostAppointmentAfterOneMonth = 16,
        [Description("Job Card on Autoline")]
        JobCardOnAutoline = 17,
        [Description("Status Updated Manually")]
        StatusUpdatedManually = 18,
        [Description("Autoline Remind Later")]
        AutolineRemindLater = 19,
        /// <summary>
        /// Members 20 to 25 concern appointment confirmation: the message sent, the customer's or
        /// agent's confirm or reschedule, and escalation when the appointment stays unconfirmed.
        /// </summary>
        [Description("Send Appointment Confirmation Message")]
        SendAppointmentConfirmationMessage = 20,
        [Description("Customer Appointment Confirmation")]
        CustomerAppointmentConfirmation = 21,
        [Description("Customer Appointment Reschedule")]
        CustomerAppointmentReschedule = 22,
        [Description("Unconfirmed Appointment Escalation")]
        UnconfirmedAppointmentEscalation = 23,
        [Description("Agent Appointment Confirmation")]
        AgentAppointmentConfirmation = 24,
        [Description("Agent Appointment Reschedule")]
        AgentAppointmentReschedule = 25,
        [Description("Terminated on Autoline")]
        TerminatedOnAutoline = 26,
        [Description("Terminated as Stale")]
        TerminatedAsStale = 27,
        [Description("De-Escalated By Another Phone")]
        DeEscalatedByAnotherPhone = 28,
        [Description("Customer Canceled Appointment")]
        CustomerCanceledAppointment = 29,
        /// <summary>
        /// Shares the number 1000 and the label Lead Created with TicketActions.LeadCreated, so the
        /// two line up if converted by value.
        /// </summary>
        [Description("Lead Created")]
        LeadCreated = 1000
    }
}
