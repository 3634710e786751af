/*
 * Hash-id JSON converter attribute for VOC IDs; it passes 5 to its base.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VOC
{
    public class _VOCHashId : JsonHashIdConverterAttribute<_VOCHashId>
    {
        public _VOCHashId() : base(5)
        {
        }
    }
}
