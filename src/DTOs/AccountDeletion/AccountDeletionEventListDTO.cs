/*
 * One event row for an account-deletion ticket, whose owning ticket ID goes through the
 * account-deletion hash-id converter.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.AccountDeletion
{
    public class AccountDeletionEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
    {
        [_AccountDeletionHashId]
        public string TicketID { get; set; }
    }
}
