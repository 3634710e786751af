/*
 * Event list row for vehicle evaluation tickets; _VehicleEvaluationHashId encodes its TicketID.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VehicleEvaluation
{
    public class VehicleEvaluationEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_VehicleEvaluationHashId]
        public string TicketID { get; set; }
    }
}
