/*
 * Maps each comma-delimited row, after skipping the first line, to a contact code and an optional
 * date parsed by QlikDateConverter.
 */
using FileHelpers;
using SolsaTo.Models;
namespace Tickets.Shared.DTOs.ServiceReminder;

[IgnoreFirst]
[DelimitedRecord(",")]
public class MissedServiceReminderCSV
{
    [FieldQuoted(QuoteMode.OptionalForBoth)]
    public string OrginalContactCode { get; set; }

    [FieldConverter(typeof(QlikDateConverter))]
    public DateTime? CreateAfter { get; set; }
}
