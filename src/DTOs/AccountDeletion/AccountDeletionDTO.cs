/*
 * Form model for an account-deletion ticket. It adds a deletion reason and an optional requested
 * date to the shared ticket fields, and its ID is converted to and from a hash id by the
 * account-deletion converter attribute.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using SolsaTo.Models.Dtos;
using SolsaTo.Models.Entities;
using Tickets.Shared.Enums;
using Tickets.Shared.Enums.AccountDeletion;
using Tickets.Shared.Models;

namespace Tickets.Shared.DTOs.AccountDeletion
{
    public class AccountDeletionDTO : TicketDTOBase, IHasBrandSelection<AccountDeletionDTO>
    {

        [_AccountDeletionHashId]
        public override string ID { get; set; }
        public DeletionReasones DeletionReason { get; set; }
        public DateTimeOffset? RequestedDate { get; set; }
    }
}
