/*
 * Categories for classifying VOC feedback, each with a Description label. They cover prices,
 * explanations, car wash, service and parts delays, parts availability, diagnosis, customer care
 * and product feedback.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.VOC
{
    public enum VOCCategory
    {
        [Description("General Repair Price")]
        GeneralRepairPrice = 1,
        [Description("Periodic Maintenance Price")]
        PeriodicMaintenancePrice = 2,
        [Description("Parts Price")]
        PartsPrice = 3,
        [Description("Manufacture Price")]
        ManufacturePrice = 4,
        [Description("Explanation")]
        Explanation = 5,
        [Description("Car Wash")]
        CarWash = 6,
        [Description("Service Delay")]
        ServiceDelay = 7,
        [Description("Parts Delay")]
        PartsDelay = 8,
        [Description("Parts Availability")]
        PartsAvailability = 9,
        [Description("Wrong Diagnosis")]
        WrongDiagnosis = 10,
        [Description("Customer Care")]
        CustomerCare = 11,
        [Description("Product Feedback")]
        ProductFeedback = 12,
        [Description("Insufficient Diagnosis")]
        InsufficientDiagnosis = 13,
        /// <summary>
        /// Other is the catch-all at 14, the highest value; numbering starts at 1, so zero names no
        /// member.
        /// </summary>
        [Description("Other")]
        Other = 14
    }
}
