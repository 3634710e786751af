/*
 * Event-list row for a lead ticket. TicketID uses _ExternalLeadsHashId so it encodes the same way
 * as the lead's own ID.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.ExternalLeads
{
    public class ExternalLeadsEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_ExternalLeadsHashId]
        public string TicketID { get; set; }
    }
}
