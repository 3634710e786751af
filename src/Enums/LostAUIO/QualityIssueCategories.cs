/*
 * Quality issue kinds, staff or technical, with NA as the zero default.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.LostAUIO
{
    public enum QualityIssueCategories
    {
        [Description("N/A")]
        NA = 0,
        [Description("Staff")]
        Staff = 1,
        [Description("Technical")]
        Technical = 2,
    }
}
