/*
 * Client platforms plus messaging and social channels, each with display text in a Description
 * attribute. NotAvailable is zero and is labeled N/A.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum Platforms:int
    {
        [Description("N/A")]
        NotAvailable = 0,
        [Description("Android")]
        Android = 1,
        [Description("iOS")]
        iOS = 2,
        [Description("Huwawei")]
        Huawei = 3,
        [Description("WhatsApp")]
        WhatsApp = 4,
        [Description("Viber")]
        Viber = 5,
        [Description("Facebook")]
        Facebook = 6,
        [Description("Instagram")]
        Instagram = 7,
    }
}
