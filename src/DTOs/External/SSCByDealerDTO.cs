/*
 * External request for a dealer SSC ticket. The VIN and a valid email address are required, and
 * the branch and brand IDs are hash ids.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.External
{
    public class SSCByDealerDTO : ExternalTicketDTOBase
    {
        [Required]
        public string VIN { get; set; }

        [CompanyBranchHashIdConverter]
        public string CompanyBranchId { get; set; }
        [BrandHashIdConverter]
        public string BrandId { get; set; }

        /// <summary>
        /// Overrides the base Email so that it is both required and checked for email format.
        /// </summary>
        [Required]
        [EmailAddress]

        public override string Email { get; set; }
    }
}
