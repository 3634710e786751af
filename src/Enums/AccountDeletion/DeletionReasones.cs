/*
 * Lists the reasons a user can pick when deleting their account, each with its display text in a
 * Description attribute. Numbering starts at 1, so the default value 0 names no member.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.AccountDeletion
{
    public enum DeletionReasones
    {
        [Description("I don't know how to use the application")]
        UnfamiliarWithApp = 1,
        [Description("I don't have a Toyota car")]
        NoToyotaCar = 2,
        [Description("I don't understand how Toyota Points work")]
        ToyotaPointsConfusion = 3,
        [Description("I have a Toyota but I don't do service at Toyota.")]
        NoToyotaService = 4,
        [Description("I'm not happy with your company")]
        UnhappyWithCompany = 5,
    }
}
