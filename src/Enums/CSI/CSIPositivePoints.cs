/*
 * Positive points a CSI ticket can record, valued 0 to 14 with Description labels. They mirror
 * CSINegativePoints number for number: 7 is GoodMaintenancePrice here and
 * ValueOfServicesNotMatchinghePrice there, and 12 is FIXITRIGHTOntime against NotFIXITRIGHTOntime.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.CSI
{
    public enum CSIPositivePoints
    {
        /// <summary>
        /// Zero, so an unset field reads as None.
        /// </summary>
        [Description("None")]
        None = 0,
        [Description("Good Customer Care")]
        GoodCustomerCare = 1,
        [Description("Good Service")]
        GoodService = 2,
        [Description("No Delay")]
        NoDelay = 3,
        [Description("Good Facility Condition")]
        GoodFacilityCondition = 4,
        [Description("Good Car Wash")]
        GoodCarWash = 5,
        [Description("Parts Availability")]
        PartsAvailability = 6,
        [Description("Good Maintenance Price")]
        GoodMaintenancePrice = 7,
        [Description("Good Hospitality")]
        GoodHospitality = 8,
        [Description("Good Service Quality")]
        GoodServiceQuality = 9,
        [Description("No Delay in Service")]
        NoDelayInService = 10,
        [Description("Good Facility Customer Lounge")]
        GoodFacilityCustomerLounge = 11,
        [Description("Fix It Right at First Time")]
        FIXITRIGHTOntime = 12,
        [Description("No Delay in Car Wash")]
        NoDelayInCarWash = 13,
        [Description("Others")]
        Others = 14
    }
}
