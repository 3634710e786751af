/*
 * JSON hash-id converter attribute that the appointment-confirmation DTOs place on their ID
 * fields.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.AppointmentConfirmation
{
    public class _AppointmentConfirmationHashId : JsonHashIdConverterAttribute<_AppointmentConfirmationHashId>
    {
        public _AppointmentConfirmationHashId() : base(5) { }
    }
}
