/*
 * List row for account-deletion tickets, with the ID converted by the account-deletion hash-id
 * attribute.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.Text.Json.Serialization;
using SolsaTo.Models.Dtos;
using SolsaTo.Models.Dtos.View;
using SolsaTo.Models.Entities;
using Tickets.Shared.Enums.AccountDeletion;
using Tickets.Shared.Models;

namespace Tickets.Shared.DTOs.AccountDeletion
{
    public class AccountDeletionListDTO : TicketListDTOBase<AccountDeletionListDTO>
    {
        [_AccountDeletionHashId]
        public override string ID { get; set; }
        /// <summary>
        /// The enum is written to JSON as its member name rather than as a number.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public DeletionReasones DeletionReason { get; set; }

    }
}
