/*
 * Upsert form for vehicle evaluation tickets. It extends TicketDTOBase with a required Vehicle
 * text, an optional message, the kilometerage as text and an optional booking date.
 * _VehicleEvaluationHashId encodes its ID.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using Tickets.Shared.Enums;
using Tickets.Shared.Enums.VOC;

namespace Tickets.Shared.DTOs.VehicleEvaluation
{
    public class VehicleEvaluationDTO : TicketDTOBase, IHasBrandSelection<VehicleEvaluationDTO>
    {
        [_VehicleEvaluationHashId]
        public override string ID { get; set; }

        [Required]
        public string Vehicle { get; set; }

        public string Message { get; set; }

        public string Kilometerage { get; set; }

        public DateTimeOffset? BookingDate { get; set; }
    }
}
