/*
 * Three VOC kinds, negative, positive or normal feedback, numbered from 1.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.VOC
{
    public enum VOCType
    {
        [Description("Negative VOC")]
        NegativeVOC = 1,
        [Description("Positive VOC")]
        PositiveVOC = 2,
        [Description("Normal Feedback")]
        NormalFeedback = 3
    }

}
