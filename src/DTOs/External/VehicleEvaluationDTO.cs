/*
 * External vehicle-evaluation request. The vehicle and a hashed branch ID are required, while the
 * city, message, booking date and kilometerage are optional.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.External
{
    public class VehicleEvaluationDTO : ExternalTicketDTOBase
    {
        [Required]
        public string Vehicle { get; set; }

        [Required]
        [CompanyBranchHashIdConverter]
        public string CompanyBranchId { get; set; }

        [CityHashIdConverter]
        public string CityId { get; set; }

        public string Message { get; set; }

        public DateTimeOffset? BookingDate { get; set; }

        /// <summary>
        /// Held as free text rather than a number, so it is not range-checked.
        /// </summary>
        public string Kilometerage { get; set; }

    }
}
