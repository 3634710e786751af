/*
 * Dealer departments in the VOC namespace, numbered 1 to 4, so zero names no member.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.VOC
{
    public enum DealerDepartment
    {
        [Description("Service")]
        Service = 1,
        [Description("Sales")]
        Sales = 2,
        [Description("Prudect")]
        Prudect = 3,
        [Description("Parts")]
        Parts = 4
    }
}
