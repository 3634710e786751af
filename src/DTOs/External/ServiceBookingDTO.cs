/*
 * Service booking request in which the branch is mandatory and the city optional, both carried as
 * hash ids. It adds vehicle, VIN, booking date, kilometerage text and service type to the shared
 * contact fields.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using SolsaTo.Models.Attributes;

namespace Tickets.Shared.DTOs.External
{
    public class ServiceBookingDTO : ExternalTicketDTOBase
    {
        public string Vehicle { get; set; }

        [Required]
        [CompanyBranchHashIdConverter]
        public string CompanyBranchId { get; set; }

        [CityHashIdConverter]
        public string? CityId { get; set; }

        public string Message { get; set; }

        public string VIN { get; set; }
        /// <summary>
        /// Not nullable, so a request that omits the date gets DateTimeOffset's default instead of
        /// null.
        /// </summary>
        public DateTimeOffset BookingDate { get; set; }
        public string Kilometerage { get; set; }

        public string ServiceType { get; set; }



    }
}
