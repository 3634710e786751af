/*
 * Holds two static lookups for ticket statuses. StatusMapping gives the statuses each ticket type
 * may take, keyed by type name. TicketStatusToCustomerTicketStatus turns an internal status into
 * the coarser status a customer sees. Used in sequence, a type key yields its allowed list, and
 * each status in that list yields a customer status. Both dictionaries are public, mutable static
 * fields built once when the class is first used, so any change made to them at runtime is seen by
 * every caller.
 */
using System.Collections.Generic;
using Tickets.Shared.DTOs.CSI;
using Tickets.Shared.DTOs.External;
using Tickets.Shared.DTOs.ExternalLeads;
using Tickets.Shared.DTOs.GeneralTicket;
using Tickets.Shared.DTOs.SSC;
using Tickets.Shared.DTOs.VOC;
using Tickets.Shared.Enums;

namespace Tickets.Shared.ConstantsAndLookups
{
    /// <summary>
    /// Has no instance state; both lookups are reached through the class name.
    /// </summary>
    public class TicketTypeStatuses
    {
        /// <summary>
        /// Maps a ticket type key to the statuses that type may take. Each key is the DTO's class
        /// name with every "DTO" substring removed: typeof(ServiceBookingDTO).Name is
        /// "ServiceBookingDTO", which becomes "ServiceBooking", the same text as
        /// TicketTypes.ServiceBooking. Renaming a DTO class therefore changes its key. Only eight
        /// types have entries. ServiceReminder, AppointmentConfirmation, TestDrive and LostAUIO are
        /// in TicketTypes.TicketTypeDTOs but not here, so indexing with them throws
        /// KeyNotFoundException, while TryGetValue returns false. Two names that reduced to the
        /// same key would make Add throw while the class initializes. Worked through both lookups,
        /// CSI's CallCustomer, Resolved and Unresolved become Pending, Completed and Rejected.
        /// </summary>
        public static Dictionary<string, List<TicketStatuses>> StatusMapping 
            = new Dictionary<string, List<TicketStatuses>>()
            {
                {
                    typeof(ExternalLeadsDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.Resolved,
                        TicketStatuses.Unresolved
                    }
                },
                {
                    typeof(SSCDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.InProgress,
                        TicketStatuses.OnHold,
                        TicketStatuses.CallCustomer,
                        TicketStatuses.Resolved,
                        TicketStatuses.Unresolved
                    }
                },
                {
                    typeof(GeneralTicketDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.InProgress,
                        TicketStatuses.OnHold,
                        TicketStatuses.CallCustomer,
                        TicketStatuses.Resolved,
                        TicketStatuses.Unresolved,
                        TicketStatuses.MistakenRequest,
                        TicketStatuses.InccorrectCustomerInformation
                    }
                },
                {
                    typeof(ServiceBookingDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.InProgress,
                        TicketStatuses.OnHold,
                        TicketStatuses.CallCustomer,
                        TicketStatuses.Unresolved,
                        TicketStatuses.MistakenRequest,
                        TicketStatuses.InccorrectCustomerInformation,
                        TicketStatuses.Resolved,
                        TicketStatuses.Canceled
                    }
                },
                {
                    typeof(VehicleQuotationDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.InProgress,
                        TicketStatuses.OnHold,
                        TicketStatuses.CallCustomer,
                        TicketStatuses.Unresolved,
                        TicketStatuses.MistakenRequest,
                        TicketStatuses.InccorrectCustomerInformation,
                        TicketStatuses.Resolved,
                    }
                },
                {
                    typeof(VehicleEvaluationDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.InProgress,
                        TicketStatuses.OnHold,
                        TicketStatuses.CallCustomer,
                        TicketStatuses.Unresolved,
                        TicketStatuses.MistakenRequest,
                        TicketStatuses.InccorrectCustomerInformation,
                        TicketStatuses.Resolved,

                    }
                },
                {
                    typeof(VOCDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.New,
                        TicketStatuses.Completed
                    }
                },
                {
                    typeof(CSIDTO).Name.Replace("DTO",""),
                    new List<TicketStatuses>(){
                        TicketStatuses.CallCustomer,
                        TicketStatuses.Resolved,
                        TicketStatuses.Unresolved
                    }
                }
            };

        /// <summary>
        /// Every status listed in StatusMapping has an entry here, so a status allowed by
        /// StatusMapping can always be translated. Statuses outside it, such as
        /// BookingConfirmed or Closed, have no entry, and the indexer throws for them. Several
        /// internal statuses collapse to one customer status: New, InProgress, OnHold and
        /// CallCustomer all show as Pending.
        /// </summary>
        public static Dictionary<TicketStatuses, CustomerTicketStatuses> TicketStatusToCustomerTicketStatus
            = new Dictionary<TicketStatuses, CustomerTicketStatuses>()
            {
                {TicketStatuses.New, CustomerTicketStatuses.Pending},
                {TicketStatuses.InProgress, CustomerTicketStatuses.Pending},
                {TicketStatuses.OnHold, CustomerTicketStatuses.Pending},
                {TicketStatuses.CallCustomer, CustomerTicketStatuses.Pending},
                {TicketStatuses.Unresolved, CustomerTicketStatuses.Rejected},
                {TicketStatuses.MistakenRequest, CustomerTicketStatuses.Rejected},
                {TicketStatuses.InccorrectCustomerInformation, CustomerTicketStatuses.Rejected},
                {TicketStatuses.Resolved, CustomerTicketStatuses.Completed},
                {TicketStatuses.Canceled, CustomerTicketStatuses.Canceled},
                {TicketStatuses.Completed, CustomerTicketStatuses.Completed}
            };
    }
}
