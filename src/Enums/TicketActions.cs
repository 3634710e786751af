/*
 * Actions noted against a ticket, with NotApplicable at zero as the unset value and a Description
 * label on each member.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum TicketActions:int
    {
        [Description("N/A")]
        NotApplicable = 0,
        [Description("To be taken")]
        ToBeTaken = 1,
        [Description("No action")]
        NoAction = 2,
        [Description("To be considered")]
        Considered = 3,
        [Description("Understood / Noted")]
        UnderstoodNoted = 4,
        /// <summary>
        /// Jumps to 1000, the same number TicketEventTypes uses for its LeadCreated.
        /// </summary>
        [Description("Lead Created")]
        LeadCreated = 1000
    }
}
