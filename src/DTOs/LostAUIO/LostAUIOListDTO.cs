/*
 * Grid row for these tickets. It adds VIN, last visit date, and the reason and sub-reason enums
 * from the validated form to the shared list base.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums.LostAUIO;

namespace Tickets.Shared.DTOs.LostAUIO
{
    public class LostAUIOListDTO : TicketListDTOBase<LostAUIOListDTO>
    {
        [_LostAUIOHashId]
        public override string ID { get; set; }

        [Required]
        public string VIN { get; set; }

        public DateTimeOffset LastVisitDate { get; set; }

        /// <summary>
        /// Only this reason is written by name. The three sub-reason enums below have no converter
        /// attribute, so they serialize as numbers under default options.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public CustomerNotVisitingReasons ReasonForNotVisiting { get; set; }
        public CustomerNotReachedReasons CustomerNotReachedReason { get; set; }

        public NewVehicleTypes NewVehicleType { get; set; }

        public QualityIssueCategories QualityIssueCategory { get; set; }
    }
}
