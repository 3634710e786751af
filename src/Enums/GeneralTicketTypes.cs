/*
 * Subtypes of a general ticket, numbered 1 to 8, with labels in Description attributes.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum GeneralTicketTypes:int
    {
        [Description("General Inquiry")]
        GeneralInquiry = 1,
        [Description("Complaint")]
        Complaint = 2,
        [Description("Toyota Club")]
        TLP = 3,
        [Description("Installment Payment")]
        InstallmentPayment = 4,
        [Description("Part Inquiry")]
        PartInquiry = 5,
        [Description("Service Price Inquiry")]
        ServicePriceInquiry = 6,
        /// <summary>
        /// SalesCampaign and ServiceCampaign are 7 and 8 here but 1 and 2 in ExternalLeadsTypes, so
        /// casting by number between the two enums mismatches.
        /// </summary>
        [Description("Sales Campaign")]
        SalesCampaign = 7,
        [Description("Service Campaign")]
        ServiceCampaign = 8,
    }
}
