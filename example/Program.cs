using System.Text.Json;
using System.Text.Json.Serialization;
using FileHelpers;
using ShiftSoftware.ShiftEntity.Model;
using Tickets.Shared.DTOs.ServiceReminder;
using Tickets.Shared.Models;

// Reads a service-reminder report as the back end does, then prints the ticket of its first row as the
// portal receives it, with the ticket and branch ids hashed.
if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project example -- <service-reminder file>");
    return 1;
}

var rows = new FileHelperEngine<ServiceReminderCSV>().ReadFile(args[0]);
foreach (var row in rows)
{
    Console.WriteLine($"{row.VIN}: created {row.DateCreated:yyyy-MM-dd}, follow-up {row.FollowUpDate:yyyy-MM-dd HH:mm}, booking {row.BookingDate:yyyy-MM-dd}, phones {string.Join(" ", row.Phones)}");
}

var first = rows[0];
var ticket = new ServiceReminderDTO
{
    ID = first.OrginalContactCode,
    VIN = first.VIN,
    Model = first.Model,
    Name = first.CustomerName,
    Phone = first.Phones.FirstOrDefault(),
    CurrentMileage = first.Mileage,
    Date = first.DateCreated,
    RequestedDate = first.BookingDate,
    CompanyBranch = new ShiftEntitySelectDTO { Value = first.DealerAndBranch, Text = first.DealerAndBranch },
};
var options = new JsonSerializerOptions { WriteIndented = true, DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull };
Console.WriteLine(JsonSerializer.Serialize(ticket, options));
return 0;
