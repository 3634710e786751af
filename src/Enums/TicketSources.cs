/*
 * Lists where a ticket can come from, from web and app channels to calls, visits, files and
 * partner systems, with labels in Description attributes.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum TicketSources:int
    {
        [Description("Website")]
        Website = 1,
        [Description("Mobile App")]
        MobileApp = 2,
        /// <summary>
        /// 1, 2, 4 and 8 look like bit flags, but the enum has no Flags attribute and PhoneCall is
        /// 9, equal to SocialMedia | Website, so combined values cannot be told apart from single
        /// ones.
        /// </summary>
        [Description("Chat App")]
        ChatApps = 4,
        [Description("Social Media")]
        SocialMedia = 8,
        [Description("Phone Call")]
        PhoneCall = 9,
        [Description("Showroom Visit")]
        ShowroomVisit = 10,
        [Description("Dealers Portal")]
        DealersPortal = 11,
        [Description("CSV File")]
        CSV = 12,
        [Description("Autoline")]
        Autoline = 13,
        [Description("uSelect Website")]
        USelectWebsite = 14,
        [Description("CSI")]
        CSI = 15,
        [Description("Reminders")]
        Reminders = 16,
        [Description("Within The Branch")]
        WithinTheBranch = 17,
        [Description("SSI")]
        SSI = 18,
        [Description("Other")]
        Other = 19,
        [Description("IQ Cars")]
        IQCars = 20,
        [Description("TBP App")]
        TBPApp = 21,
    }
}
