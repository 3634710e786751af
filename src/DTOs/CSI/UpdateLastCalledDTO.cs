/*
 * Input for recording a call against CSI tickets: the call date, a comment and the selected list
 * rows.
 */
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using ShiftSoftware.ShiftEntity.Model.Helpers;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.CSI
{
    public class UpdateLastCalledDTO : ShiftEntityViewAndUpsertDTO 
    {
        /// <summary>
        /// Defaults to the current local time, so Required fails only if a caller clears the value.
        /// </summary>
        [Required]
        public DateTimeOffset? LatCalledDate { get; set; } = DateTimeOffset.Now;
        public override string ID { get; set; }
        public string Comment { get; set; }
        public SelectStateDTO<CSIListDTO> Selected { get; set; }

    }

}
