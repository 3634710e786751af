/*
 * One event row for an appointment-confirmation ticket, whose ticket ID goes through that ticket
 * type's hash-id converter.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.AppointmentConfirmation
{
    public class AppointmentConfirmationEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_AppointmentConfirmationHashId]
        public string TicketID { get; set; }
    }
}
