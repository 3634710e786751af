/*
 * Holds the contact and routing fields that the external ticket requests (account deletion,
 * general inquiry, SSC by customer, service booking) inherit. Email, Phone, Name and Address are
 * virtual, so a subclass can override one only to add its own validation attributes, as
 * SSCByCustomerDTO does for Phone.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;
using SolsaTo.Models;
using SolsaTo.Models.Enums;

namespace Tickets.Shared.DTOs.External
{
    public class ExternalTicketDTOBase
    {
        public virtual string Email { get; set; }

        public virtual string Phone { get; set; }
        public virtual string Name { get; set; }

        public virtual string Address { get; set; }

        public DateOnly? Birthdate { get; set; }

        public Genders Gender { get; set; }
        /// <summary>
        /// There is no setter, so every instance reports Normal and neither callers nor a
        /// deserializer can change it.
        /// </summary>
        public TicketPriority TicketPriority { get; } = TicketPriority.Normal;
        public JsonNode? AdditionalData { get; set; }
        public string CompanyIntegrationId { get; set; }
        public string CompanyBranchIntegrationId { get; set; }
        /// <summary>
        /// Nullable, so a request can omit the key and arrive with null.
        /// </summary>
        public Guid? IdempotencyKey { get; set; }
    }
}
