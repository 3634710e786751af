/*
 * Yes or no as an int enum; No is zero, so an unset value reads No.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum YesNo:int
    {
        [Description("No")]
        No = 0,
        [Description("Yes")]
        Yes = 1
    }
}
