/*
 * Id attribute shared by the service reminder DTOs and their link rows; it passes 5 to the hash-id
 * converter base.
 */
using Newtonsoft.Json;
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.Ticket;

public class _TicketHashId : JsonHashIdConverterAttribute<_TicketHashId>
{
    public _TicketHashId() : base(5)
    {
    }
}
