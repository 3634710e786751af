/*
 * Maps one row of a comma-separated service reminder export for FileHelpers, skipping the header
 * line and binding columns to properties in declaration order. Quoted text cells must arrive in
 * quotes. Status, DepartmentCode and the two integer columns are read bare.
 */
using FileHelpers;
using SolsaTo.Models;


namespace Tickets.Shared.Models
{
    [DelimitedRecord(",")]
    [IgnoreFirst(1)]
    public class ServiceReminderCSV
    {
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string OrginalContactCode { get; set; }

        /// <summary>
        /// DateCreated, FollowUpDate and BookingDate all pass through QlikDateConverter and are
        /// nullable.
        /// </summary>
        [FieldConverter(typeof(QlikDateConverter))]
        public DateTime? DateCreated { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerMagicNumber { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string VehicleLinkMagic { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string DealerAndBranch { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Mileage { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string LastService { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string VIN { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Model { get; set; }

        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CustomerName { get; set; }

        /// <summary>
        /// AutolinePhoneConverter turns the quoted phone cell into a list.
        /// </summary>
        [FieldConverter(typeof(AutolinePhoneConverter))]
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public List<string> Phones { get; set; }

        /// <summary>
        /// ContactLanguage and FirstService are plain ints, so their cells must hold integer text.
        /// </summary>
        public int ContactLanguage { get; set; }

        public string Status { get; set; }

        [FieldConverter(typeof(QlikDateConverter))]
        public DateTime? FollowUpDate { get; set; }

        public int FirstService { get; set; }

        [FieldConverter(typeof(QlikDateConverter))]
        public DateTime? BookingDate { get; set; }

        public string DepartmentCode { get; set; }
    }
}
