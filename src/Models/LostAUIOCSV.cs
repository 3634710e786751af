/*
 * Maps one row of a comma-separated customer export for FileHelpers, skipping the header and
 * binding columns in declaration order. It holds the last visit date through QlikDateConverter,
 * quoted customer, dealer, VIN, name, phone and address cells, and a bare integer ContactLanguage.
 */
using FileHelpers;
using SolsaTo.Models;

namespace Tickets.Shared.Models
{
    [DelimitedRecord(",")]
    [IgnoreFirst(1)]
    public class LostAUIOCSV
    {
        [FieldConverter(typeof(QlikDateConverter))]
        public DateTime? LastVisitDate { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerMagicNumber { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string DealerAndBranch { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string VIN { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerName { get; set; }

        /// <summary>
        /// AutolinePhoneConverter turns the single quoted phone cell into a list.
        /// </summary>
        [FieldConverter(typeof(AutolinePhoneConverter))]
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public List<string> Phones { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerAddress { get; set; }

        public int ContactLanguage { get; set; }
    }
}
