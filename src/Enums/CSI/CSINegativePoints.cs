/*
 * Negative points a CSI ticket can record, each with a Description label, valued 0 to 14 without
 * gaps. Each number pairs with the same number in CSIPositivePoints: for example, 5 is BadCarWash
 * here and GoodCarWash there, and 14 is Others in both.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.CSI
{
    public enum CSINegativePoints
    {
        /// <summary>
        /// Zero, so an unset field reads as None.
        /// </summary>
        [Description("None")]
        None = 0,
        [Description("Bad Customer Care")]
        BadCustomerCare = 1,
        [Description("Bad Service")]
        BadService = 2,
        [Description("Delay")]
        Delay = 3,
        [Description("Bad Facility Condition")]
        BadFacilityCondition = 4,
        [Description("Bad Car Wash")]
        BadCarWash = 5,
        [Description("Parts Non-Availability")]
        PartsNonAvailability = 6,
        [Description("Value of Services Not Matching the Price")]
        ValueOfServicesNotMatchinghePrice = 7,
        [Description("Bad Hospitality")]
        BadHospitality = 8,
        [Description("Bad Service Quality")]
        BadServiceQuality = 9,
        [Description("Delay in Service")]
        DelayInService = 10,
        [Description("Bad Facility Customer Lounge")]
        BadFacilityCustomerLounge = 11,
        [Description("Not Fix It Right at First Time")]
        NotFIXITRIGHTOntime = 12,
        [Description("Delay in Car Wash")]
        DelayInCarWash = 13,
        [Description("Others")]
        Others = 14
    }
}
