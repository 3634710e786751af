/*
 * Holds the ticket fields shared by the VOC, vehicle evaluation and vehicle quotation DTOs:
 * customer contact details, source, platform, action, language, status, branch, city, team, brand
 * and priority. Enums are serialized by name through JsonStringEnumConverter. Linked entities
 * travel as ShiftEntitySelectDTO values, and each one's ID passes through its own hash-id
 * converter.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;
using SolsaTo.Models.Enums;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using Tickets.Shared.DTOs.VOC;

namespace Tickets.Shared.DTOs
{
    public class TicketDTOBase : ShiftEntityViewAndUpsertDTO
    {
        /// <summary>
        /// Carries no hash-id attribute here; VOCDTO, VehicleEvaluationDTO and VehicleQuotationDTO
        /// each override it with their own converter attribute.
        /// </summary>
        public override string ID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public DateTime? Birthdate { get; set; }
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public Genders Gender { get; set; }

        /// <summary>
        /// A range starting at 1 makes the enum's zero value fail validation, so a source must be
        /// chosen explicitly.
        /// </summary>
        [Required, Range(1, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public TicketSources TicketSource { get; set; }

        /// <summary>
        /// A range starting at 0 accepts the zero value, so it only rejects negative underlying
        /// values.
        /// </summary>
        [Required, Range(0, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public Platforms Platform { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public TicketActions TicketAction { get; set; }

        [Required]
        [CompanyBranchHashIdConverter]
        public ShiftEntitySelectDTO CompanyBranch { get; set; }

        public string? CompanyIntegrationId { get; set; }
        public string? CompanyBranchIntegrationId { get; set; }

        [CityHashIdConverter]
        public ShiftEntitySelectDTO? City { get; set; }

        [Required, Range(0, int.MaxValue, ErrorMessage = "Required")]
        [JsonConverter(typeof(JsonStringEnumConverter))]
        public Languages Language { get; set; }

        [JsonConverter(typeof(JsonStringEnumConverter))]
        public TicketStatuses TicketStatus { get; set; }

        public bool AssignedToAgent { get; set; }

        /// <summary>
        /// Free-form JSON, kept as a node tree rather than a typed shape.
        /// </summary>
        public JsonNode AdditionalData { get; set; }

        [TeamHashIdConverter]
        public ShiftEntitySelectDTO Team { get; set; }

        [BrandHashIdConverter]
        public ShiftEntitySelectDTO Brand { get; set; }

        /// <summary>
        /// Defaults to Normal when the incoming data sets no priority.
        /// </summary>
        public TicketPriority TicketPriority { get; set; } = TicketPriority.Normal;
    }
}
