/*
 * List row for appointment-confirmation tickets.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using SolsaTo.Models.Dtos;
using SolsaTo.Models.Dtos.View;

namespace Tickets.Shared.DTOs.AppointmentConfirmation
{
    public class AppointmentConfirmationListDTO : TicketListDTOBase<AppointmentConfirmationListDTO>
    {
        [_AppointmentConfirmationHashId]
        public override string ID { get; set; }
        public string WIP { get; set; }
        public string VIN { get; set; }
        /// <summary>
        /// Not nullable here, although the form DTO declares AppointmentDate as nullable, so a
        /// missing value appears as default(DateTimeOffset).
        /// </summary>
        public DateTimeOffset AppointmentDate { get; set; }
        public string Model { get; set; }
        public string CustomerMagicNumber { get; set; }
    }
}
