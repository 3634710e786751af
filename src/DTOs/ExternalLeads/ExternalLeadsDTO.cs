/*
 * Ticket view for an externally sourced lead. It adds a campaign name, and the ID is encoded by
 * the converter declared below.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.ExternalLeads
{
    public class ExternalLeadsDTO : TicketDTOBase
    {
        [_ExternalLeadsHashId]
        public override string ID { get; set; }

        public string Campaign { get; set; }
    }

    /// <summary>
    /// Lead-id converter, also used by the list and event-list DTOs, with the same base arguments
    /// as _GeneralTicketHashId and _LostAUIOHashId.
    /// </summary>
    public class _ExternalLeadsHashId : JsonHashIdConverterAttribute<_ExternalLeadsHashId>
    {
        public _ExternalLeadsHashId() : base(5, null, null, false)
        {
        }
    }
}
