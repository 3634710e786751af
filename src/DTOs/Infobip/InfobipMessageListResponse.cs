/*
 * Message status listing in which each result pairs a message id with a status group. The status
 * derives delivered and rejected flags from the group name.
 */
using System.Text.Json.Serialization;
using Newtonsoft.Json;

namespace Tickets.Shared.DTOs.Infobip
{
    public class InfobipMessageListResponse
    {
        public List<InfoBipMessageResult> results { get; set; } = new();
    }

    public class InfoBipMessageResult
    {
        public string messageId { get; set; }
        public InfoBipMessageStatus status { get; set; }
    }
    public class InfoBipMessageStatus
    {
        public string groupName { get; set; }

        /// <summary>
        /// Computed and ignored by both JSON libraries. ToUpper makes the match case-insensitive,
        /// so "delivered" counts too.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool isDelivered => groupName.ToUpper().Equals("DELIVERED");


        /// <summary>
        /// True for UNDELIVERABLE, EXPIRED or REJECTED in any case. Other groups count as neither
        /// delivered nor rejected.
        /// </summary>
        [System.Text.Json.Serialization.JsonIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public bool isRejected => new List<string> { "UNDELIVERABLE", "EXPIRED", "REJECTED" }.Contains(groupName.ToUpper());
    }
}
