/*
 * Names every ticket type with a string key and links each key to the DTO class that carries that
 * type's data. Code holding only a type name can find the matching Type through TicketTypeDTOs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Tickets.Shared.DTOs.AppointmentConfirmation;
using Tickets.Shared.DTOs.CSI;
using Tickets.Shared.DTOs.ExternalLeads;
using Tickets.Shared.DTOs.GeneralTicket;
using Tickets.Shared.DTOs.LostAUIO;
using Tickets.Shared.DTOs.ServiceBooking;
using Tickets.Shared.DTOs.ServiceReminder;
using Tickets.Shared.DTOs.SSC;
using Tickets.Shared.DTOs.TestDrive;
using Tickets.Shared.DTOs.VehicleEvaluation;
using Tickets.Shared.DTOs.VehicleQuotation;
using Tickets.Shared.DTOs.VOC;

namespace Tickets.Shared.ConstantsAndLookups
{
    public class TicketTypes
    {
        /// <summary>
        /// These are static readonly rather than const, so they cannot serve as switch case labels
        /// or attribute arguments. Each value equals its DTO class name without the trailing "DTO".
        /// </summary>
        public static readonly string ServiceReminder = "ServiceReminder";
        public static readonly string AppointmentConfirmation = "AppointmentConfirmation";
        public static readonly string GeneralTicket = "GeneralTicket";
        public static readonly string SSC = "SSC";
        public static readonly string VehicleQuotation = "VehicleQuotation";
        public static readonly string TestDrive = "TestDrive";
        public static readonly string ServiceBooking = "ServiceBooking";
        public static readonly string ExternalLeads = "ExternalLeads";
        public static readonly string VehicleEvaluation = "VehicleEvaluation";
        public static readonly string VOC = "VOC";
        public static readonly string CSI = "CSI";
        public static readonly string LostAUIO = "LostAUIO";

        /// <summary>
        /// Declared after the string fields because static initializers run in textual order. If it
        /// were placed above them, every key would still be null, and Add would throw
        /// ArgumentNullException during type initialization. It lists all twelve types, four more
        /// than TicketTypeStatuses.StatusMapping.
        /// </summary>
        public static Dictionary<string, Type> TicketTypeDTOs = new Dictionary<string, Type>()
        {
            { ServiceReminder, typeof(ServiceReminderDTO) },
            { AppointmentConfirmation, typeof(AppointmentConfirmationDTO) },
            { GeneralTicket, typeof(GeneralTicketDTO) },
            { SSC, typeof(SSCDTO) },
            { VehicleQuotation, typeof(VehicleQuotationDTO) },
            { TestDrive, typeof(TestDriveDTO) },
            { ServiceBooking, typeof(ServiceBookingDTO) },
            { ExternalLeads, typeof(ExternalLeadsDTO) },
            { VehicleEvaluation, typeof(VehicleEvaluationDTO) },
            { VOC, typeof(VOCDTO) },
            { CSI, typeof(CSIDTO) },
            { LostAUIO, typeof(LostAUIODTO) },
        };
    }
}
