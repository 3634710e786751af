/*
 * External test-drive request. The vehicle and branch are required, the city is an optional hash
 * id, and the date is optional.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.External
{
    public class TestDriveDTO : ExternalTicketDTOBase
    {
        [Required]
        public string Vehicle { get; set; }

        [Required]
        [CompanyBranchHashIdConverter]
        public string CompanyBranchId { get; set; }

        [CityHashIdConverter]
        public string CityId { get; set; }

        public string Message { get; set; }

        public DateTimeOffset? TestDriveDate { get; set; }
        /// <summary>
        /// Held as free text, so no numeric checking is done here.
        /// </summary>
        public string Kilometerage { get; set; }

    }
}
