/*
 * External lead campaign kinds, numbered from 1, so zero names no member.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum ExternalLeadsTypes:int
    {
        [Description("Sales Campaign")]
        SalesCampaign = 1,

        [Description("Service Campaign")]
        ServiceCampaign = 2
    }
}
