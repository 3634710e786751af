/*
 * Account-deletion request that carries the shared external ticket fields plus the reason the
 * customer gave for deletion.
 */
using Tickets.Shared.Enums;
using Tickets.Shared.Enums.AccountDeletion;

namespace Tickets.Shared.DTOs.External
{
    public class AccountDeletionDTO : ExternalTicketDTOBase
    {
        public DeletionReasones DeletionReason { get; set; }
    }
}
