/*
 * Form model for a CSI ticket. It holds the vehicle and job references, the survey answers, a
 * rating and the positive and negative points. Its ID is converted by the CSI hash-id attribute,
 * and the two yes/no answers are written to JSON as enum names.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using SolsaTo.Models.Dtos;
using Tickets.Shared.Enums;
using Tickets.Shared.Models;

namespace Tickets.Shared.DTOs.CSI
{
    public class CSIDTO : TicketDTOBase, IHasBrandSelection<CSIDTO>
    {

        [_CSIHashId]
        public override string ID { get; set; }

        public string VIN { get; set; }

        public string WIP { get; set; }

        public string JobType { get; set; }

        public DateTimeOffset? CSIDate { get; set; }
        public Guid? SurveyId { get; set; }


        /// <summary>
        /// Required alone always passes on a non-nullable enum because the enum always has a value.
        /// The Range check is what rejects any negative YesNo value, and it reports the failure as
        /// "Required".
        /// </summary>
        [Required]
        [Range(0, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public YesNo CompleteWorkOnFirstRepair { get; set; }

        [Required]
        [Range(0, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public YesNo FinishedOnTime { get; set; }

        public int Rating { get; set; }

        /// <summary>
        /// Starts as an empty set, so a new DTO never has a null list of points.
        /// </summary>
        public IEnumerable<string> PositivePoints { get; set; } = new HashSet<string>();

        public IEnumerable<string> NegativePoints { get; set; } = new HashSet<string>();
    }
}
