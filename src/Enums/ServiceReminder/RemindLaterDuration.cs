/*
 * How long a reminder can be put off: one week, two weeks or a month, numbered from 1.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.ServiceReminder
{
    public enum RemindLaterDuration
    {
        [Description("One Week")]
        OneWeek = 1,
        [Description("Two Weeks")]
        TwoWeek = 2,
        [Description("A Month")]
        AMonth = 3
    }
}
