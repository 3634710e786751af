/*
 * Extends the service booking list row with the branch name and address, plus a customer-facing
 * status written to JSON as its enum name.
 */
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.ServiceBooking;
public class FunctionServiceBookingListDTO : ServiceBookingListDTO
{
    public string CompanyBranchName { get; set; }
    public string CompanyBranchAddress { get; set; }

    [JsonConverter(typeof(JsonStringEnumConverter))]
    public CustomerTicketStatuses CustomerStatus { get; set; }
}
