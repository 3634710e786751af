/*
 * List row for VOC tickets. It adds the type and category, written by name, plus a close date and
 * a derived Duration to the shared list base.
 */
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums.VOC;

namespace Tickets.Shared.DTOs.VOC
{
    public class VOCListDTO : TicketListDTOBase<VOCListDTO>
    {
        [_VOCHashId]
        public override string ID { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public VOCType VOCType { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public VOCCategory VOCCategory { get; set; }

        public DateTimeOffset CloseDate { get; set; }

        /// <summary>
        /// Whole days from CreateDate to CloseDate, truncated; an unset CloseDate gives 0.
        /// </summary>
        public int? Duration { get { return CloseDate != DateTimeOffset.MinValue ? (this.CloseDate - base.CreateDate).Days : 0; } }
    }
}
