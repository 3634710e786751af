/*
 * Where VOC feedback came from, numbered 1 to 8. Several names match TicketSources members but
 * with other numbers, for example CSI is 4 here and 15 there, so casting between the two enums by
 * number mismatches.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.VOC
{
    public enum VOCSource
    {
        [Description("Portal")]
        Portal = 1,
        [Description("Social Media")]
        SocialMedia = 2,
        [Description("Incoming Calls")]
        IncomingCalls = 3,
        [Description("CSI")]
        CSI = 4,
        [Description("Reminders")]
        Reminders = 5,
        [Description("Within The Branch")]
        WithinTheBranch = 6,
        [Description("SSI")]
        SSI = 7,
        [Description("Other")]
        Other = 8
    }
}
