/*
 * Reasons recorded for a customer not visiting, with NA at zero as the unset value and a
 * Description label on each member.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.LostAUIO
{
    public enum CustomerNotVisitingReasons
    {
        [Description("N/A")]
        NA = 0,
        [Description("Sold Vehicle")]
        SoldVehicle = 1,
        [Description("Distance")]
        Distance = 2,
        [Description("Service Price")]
        ServicePrice = 3,
        [Description("Quality Issues")]
        QualtiyIssues = 4,
        [Description("Not Interested")]
        NotInterested = 5,
        [Description("Service Delay")]
        ServiceDelay = 6,
        [Description("Part Availabilty")]
        PartAvailabilty = 7,
        [Description("Others")]
        Others = 8,
        /// <summary>
        /// Others at 8 is not the highest value, because CustomerCantBeReached follows at 9, so
        /// ordering by value does not put Others last.
        /// </summary>
        [Description("Customer Can't Be Reached")]
        CustomerCantBeReached = 9,
    }
}
