/*
 * Grid row for leads that flattens the lead's sequences and status, the contact details, the
 * ticket status and source, and the originating file's id, team and lead type into one object.
 */
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.ExternalLeads
{
    public class ExternalLeadsListDTO : ShiftEntityListDTO
    {
        [_ExternalLeadsHashId]
        public override string ID { get; set; }
        /// <summary>
        /// Both sequences are nullable, so rows without one serialize as null rather than 0.
        /// </summary>
        public long? LeadSequence { get; set; }

        public long? ContactSequence { get; set; }
        public string LeadStatus { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// MaxLength caps the phone at 20 characters when data annotations are checked, and Column
        /// names nvarchar as the store type.
        /// </summary>
        [Column(TypeName = "nvarchar")]
        [MaxLength(20)]
        public string Phone { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Status and source are written as enum names, not numbers.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public TicketStatuses TicketStatus { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public TicketSources TicketSource { get; set; }

        /// <summary>
        /// A plain long with no hash-id converter, unlike ID, so the file id appears unencoded.
        /// </summary>
        public long ExternalLeadsFileID { get; set; }

        [TeamHashIdConverter]
        public string ExternalLeadsFileTeamID { get; set; }

        /// <summary>
        /// Nullable like LeadType on ExternalLeadsFileDTO, so a file without a lead type yields
        /// null here.
        /// </summary>
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public ExternalLeadsTypes? ExternalLeadsFileLeadType { get; set; }
        public string Campaign { get; set; }
        public DateTimeOffset LeadDate { get; set; }
    }
}
