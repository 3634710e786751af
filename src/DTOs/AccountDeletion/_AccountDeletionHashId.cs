/*
 * JSON hash-id converter attribute that the account-deletion DTOs place on their ID fields.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs.AccountDeletion
{
    public class _AccountDeletionHashId : JsonHashIdConverterAttribute<_AccountDeletionHashId>
    {
        public _AccountDeletionHashId() : base(5) { }
    }
}
