/*
 * Hash-id JSON converter attribute for vehicle quotation IDs; it passes 5 to its base constructor.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.VehicleQuotation
{
    public class _VehicleQuotationHashId : JsonHashIdConverterAttribute<_VehicleQuotationHashId>
    {
        public _VehicleQuotationHashId() : base(5)
        {
        }
    }
}
