/*
 * Hash-id JSON converter attribute for vehicle evaluation IDs; it passes 5 to its base
 * constructor.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VehicleEvaluation
{
    public class _VehicleEvaluationHashId : JsonHashIdConverterAttribute<_VehicleEvaluationHashId>
    {
        public _VehicleEvaluationHashId() : base(5)
        {
        }
    }
}
