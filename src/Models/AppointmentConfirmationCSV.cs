/*
 * Maps one row of a comma-separated appointment export for FileHelpers. The header line is
 * skipped, and columns bind to properties in declaration order, so reordering properties changes
 * which column feeds which value. Quoted columns must arrive in quotes, AppointmentDate goes
 * through QlikDateConverter, and the time, VIN, language and department code are read bare.
 */
using FileHelpers;
using SolsaTo.Models;

namespace Tickets.Shared.Models
{
    [DelimitedRecord(",")]
    [IgnoreFirst(1)]
    public class AppointmentConfirmationCSV
    {
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string WIP { get; set; }

        [FieldConverter(typeof(QlikDateConverter))]
        public DateTime? AppointmentDate { get; set; }
        public string AppointmentTime { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerMagicNumber { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string DealerAndBranch { get; set; }
        public string VIN { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Model { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerName { get; set; }

        /// <summary>
        /// AutolinePhoneConverter turns the single quoted cell into a list of phone strings.
        /// </summary>
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        [FieldConverter(typeof(AutolinePhoneConverter))]
        public List<string> Phones { get; set; }

        public int ContactLanguage { get; set; }
        public string DepartmentCode { get; set; }
    }
}
