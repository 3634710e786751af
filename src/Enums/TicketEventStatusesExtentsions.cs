/*
 * Reports whether a status is final: it looks up the enum member through reflection and checks for
 * the ClosedTicketEventStatus attribute.
 */
using System.Reflection;

namespace Tickets.Shared.Enums
{
    public static class TicketEventStatusesExtentsions
    {
        public static bool IsClosed(this TicketEventStatuses status)
        {
            var memberInfo = typeof(TicketEventStatuses).GetMember(status.ToString());
            // A value with no named member, such as 0, turns into the string "0", matches no
            // member and gives false.
            if (memberInfo?.Length > 0)
                return memberInfo[0].GetCustomAttribute<ClosedTicketEventStatus>() is not null;

            return false;
        }
    }


    public class ClosedTicketEventStatus : Attribute
    {
    }

    /// <summary>
    /// A member-less attribute that, like ClosedTicketEventStatus, only marks what it is applied
    /// to.
    /// </summary>
    public class AcceptsConversationMessages : Attribute
    {
    }
}
