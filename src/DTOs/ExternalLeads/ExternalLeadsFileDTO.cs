/*
 * View and upsert form for an uploaded leads file. It holds a title and the attached files, plus a
 * required lead type, team and company branch and an optional brand. The selections are
 * ShiftEntitySelectDTO values whose ids pass through hash-id converters.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.ExternalLeads
{
    public class ExternalLeadsFileDTO : ShiftEntityViewAndUpsertDTO, IHasBrandSelection<ExternalLeadsFileDTO>
    {
        /// <summary>
        /// Unlike the ticket DTOs in this namespace, this ID has no hash-id converter attribute.
        /// </summary>
        public override string ID { get; set; }

        public string Title { get; set; }
        public List<ShiftFileDTO> Files { get; set; }

        /// <summary>
        /// Nullable so a fresh form starts unselected; Required then rejects null. The value is
        /// written by name.
        /// </summary>
        [Required]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public ExternalLeadsTypes? LeadType { get; set; }

        [Required]
        [TeamHashIdConverter]
        public ShiftEntitySelectDTO Team { get; set; }

        [BrandHashIdConverter]
        public ShiftEntitySelectDTO Brand { get; set; }

        [Required]
        [CompanyBranchHashIdConverter]
        public ShiftEntitySelectDTO CompanyBranch { get; set; }
    }
}
