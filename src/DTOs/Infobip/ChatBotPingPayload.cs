/*
 * Payload for a chatbot session ping: the end user, session ids, last status code, display name
 * and message type. The last received message is a Newtonsoft JToken, so any JSON shape is
 * accepted. It also carries a flag for agent assignment.
 */
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;

namespace Tickets.Shared.DTOs.Infobip
{
    public class ChatBotPingPayload
    {
        public string EndUserDestination { get; set; }
        public string SessionId { get; set; }
        public string UniqueSessionId { get; set; }
        public string LastPeopleStatusCode { get; set; }
        public string DisplayName { get; set; }
        public string MessageType { get; set; }
        public JToken LastReceivedMessage { get; set; }
        public bool AssigToAgent { get; set; }
    }
}
