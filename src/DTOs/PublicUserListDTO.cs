/*
 * List row for users: ShiftEntityKeyAndName marks ID as the key and Name as the display text, and
 * UserHashIdConverter encodes the ID.
 */
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;

namespace Tickets.Shared.DTOs
{
    [ShiftEntityKeyAndName(nameof(ID), nameof(Name))]
    public class PublicUserListDTO : ShiftEntityListDTO
    {
        [UserHashIdConverter]
        public override string ID { get; set; }
        public string Name { get; set; }
    }
}
