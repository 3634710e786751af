/*
 * List row for vehicle evaluation tickets. It adds the vehicle, booking date and kilometerage
 * text, and encodes the ID with _VehicleEvaluationHashId.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VehicleEvaluation
{
    public class VehicleEvaluationListDTO : TicketListDTOBase<VehicleEvaluationListDTO>
    {
        [_VehicleEvaluationHashId]
        public override string ID { get; set; }

        public string Vehicle { get; set; }

        public DateTimeOffset BookingDate { get; set; }

        public string Kilometerage { get; set; }
    }
}
