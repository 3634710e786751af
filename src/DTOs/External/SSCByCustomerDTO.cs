/*
 * Customer-submitted request keyed by VIN, in which phone and city become mandatory. Phone is
 * overridden from the base only to add Required.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.External
{
    public class SSCByCustomerDTO : ExternalTicketDTOBase
    {
        [Required]
        public string VIN { get; set; }

        [Required]
        public override string Phone { get; set; }

        [Required]
        [CityHashIdConverter]
        public string CityID { get; set; }
    }
}
