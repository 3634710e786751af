/*
 * List row for CSI tickets. It also shows the date and comment of the last call made for each
 * ticket.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using SolsaTo.Models.Dtos.View;
namespace Tickets.Shared.DTOs.CSI
{
    public class CSIListDTO : TicketListDTOBase<CSIListDTO>
    {
        [_CSIHashId]
        public override string ID { get; set; }
        public string VIN { get; set; }
        public string WIP { get; set; }
        public string JobType { get; set; }
        public DateTimeOffset CSIDate { get; set; }
        /// <summary>
        /// Not nullable, so a ticket with no recorded call shows default(DateTimeOffset).
        /// </summary>
        public DateTimeOffset LastCalledDate { get; set; }
        public string LastCalledComment { get; set; }

    }
}
