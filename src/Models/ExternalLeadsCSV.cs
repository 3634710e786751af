/*
 * Describes one row of a tab-separated leads export for FileHelpers. The header line is skipped,
 * every column is expected inside quotes, and columns bind to properties in declaration order, so
 * reordering properties changes which column feeds which value. Each row carries the lead's ad, ad
 * set, campaign and form identifiers and names, platform, car interest, contact details and city.
 * All of these are kept as text except the creation time and the birthdate.
 */
using FileHelpers;

namespace Tickets.Shared.Models
{
    [DelimitedRecord("\t")]
    [IgnoreFirst(1)]
    public class ExternalLeadsCSV
    {
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string ID { get; set; }
        /// <summary>
        /// DatetimeOffsetConverter parses this, so the text must match yyyy-MM-ddTHH:mm:sszzz,
        /// including the offset.
        /// </summary>
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        [FieldConverter(typeof(DatetimeOffsetConverter))]
        public DateTimeOffset Created { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string AdID { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string AdName { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string AdsetID { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string AdsetName { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CampaignID { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CampaingName { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string FormId { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string FormName { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string IsOrganic { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Platform { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string PreferredCar { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string CurrentCar { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Name { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Phone { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string Email { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        public string City { get; set; }
        /// <summary>
        /// Accepts month-first or ISO dates; any other text becomes null instead of failing the
        /// row.
        /// </summary>
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        [FieldConverter(typeof(BirthdateConverter))]
        public DateTime? Birthdate { get; set; }
        /// <summary>
        /// FieldOptional lets a row end before Gender or LeadStatus. FileHelpers allows optional
        /// fields only at the end, so any column added after these must also be optional.
        /// </summary>
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        [FieldOptional]
        public string Gender { get; set; }
        [FieldQuoted(QuoteMode.AlwaysQuoted)]
        [FieldOptional]
        public string LeadStatus { get; set; }
    }
}
