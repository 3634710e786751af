/*
 * Form model for an appointment-confirmation ticket. It adds the job, vehicle and date fields to
 * the shared ticket fields, and its ID is converted by the appointment-confirmation hash-id
 * attribute.
 */
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using SolsaTo.Models.Dtos;
using SolsaTo.Models.Dtos.View;
using SolsaTo.Models.Entities;
using Tickets.Shared.Enums;
using Tickets.Shared.Models;

namespace Tickets.Shared.DTOs.AppointmentConfirmation
{
    public class AppointmentConfirmationDTO : TicketDTOBase
    {
        [_AppointmentConfirmationHashId]
        public override string ID { get; set; }
        public string WIP { get; set; }
        public string VIN { get; set; }
        public string VehicleModel { get; set; }
        public DateTimeOffset? Date { get; set; }
        public DateTimeOffset? AppointmentDate { get; set; }
        /// <summary>
        /// Unlike the two nullable dates above, this one cannot be null, so when it is not set it
        /// holds default(DateTimeOffset).
        /// </summary>
        public DateTimeOffset CloseDate { get; set; }
    }
}
