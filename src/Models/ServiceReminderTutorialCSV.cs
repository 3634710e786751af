/*
 * Reads comma-separated rows after a skipped header; each row holds a quoted phone cell, converted
 * into a list, and an integer language.
 */
using FileHelpers;
using SolsaTo.Models;

namespace Tickets.Shared.Models
{
    [DelimitedRecord(",")]
    [IgnoreFirst(1)]
    public class ServiceReminderTutorialCSV
    {
        [FieldConverter(typeof(AutolinePhoneConverter))]
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public List<string> Phones { get; set; }

        public int Language { get; set; }
    }
}
