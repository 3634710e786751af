/*
 * Reply to a chatbot ping that states only whether the session is assigned to an agent.
 */
namespace Tickets.Shared.DTOs.Infobip
{
    public class ChatBotPingResponse
    {
        public bool AssignedToAgent { get; set; }
    }
}
