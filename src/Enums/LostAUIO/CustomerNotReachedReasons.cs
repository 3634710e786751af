/*
 * Reasons a customer was not reached; NA is zero, so an unset value reads N/A.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.LostAUIO
{
    public enum CustomerNotReachedReasons
    {
        [Description("N/A")]
        NA = 0,
        [Description("Wrong Phone Number")]
        WrongPhoneNumber = 1,
        [Description("Phone Number Couldn't be Contacted")]
        PhoneNumberCouldntBeContacted = 2,
    }
}
