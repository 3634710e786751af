/*
 * JSON hash-id converter attribute used on CSI ticket IDs.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.CSI
{
    public class _CSIHashId : JsonHashIdConverterAttribute<_CSIHashId>
    {
        public _CSIHashId() : base(5) { }
    }
}
