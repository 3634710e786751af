/*
 * Deserialization shapes for a paged JSON lead listing. A response holds a page of leads and a
 * paging cursor. Each lead carries its form answers as name/values pairs. A custom converter turns
 * the created_time string into a DateTimeOffset and back.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Tickets.Shared.DTOs.ExternalLeads
{
    public class MetaLeadReponse
    {
        /// <summary>
        /// Both properties start non-null, so a payload that lacks the "data" or "paging" key still
        /// gives an empty list and an empty paging object.
        /// </summary>
        [JsonPropertyName("data")] 
        public List<MetaLead> Data { get; set; } = new();
        [JsonPropertyName("paging")] 
        public MetaPaging Paging { get; set; } = new();
    }

    public class MetaPaging
    {
        /// <summary>
        /// Stays null when the JSON has no "next" value.
        /// </summary>
        [JsonPropertyName("next")] 
        public string Next { get; set; }
    }
    public class MetaLead
    {
        [JsonPropertyName("id")]
        public string ID { get; set; }
        [JsonPropertyName("platform")]
        public string Platform { get; set; }
        /// <summary>
        /// Ignored in both directions, so FormName is only ever set by code after deserialization.
        /// </summary>
        [JsonIgnore]
        public string FormName { get; set; }
        [JsonPropertyName("created_time")]
        [JsonConverter(typeof(MetaDateTimeOffsetConverter))]
        public DateTimeOffset? CreatedTime { get; set; }
        /// <summary>
        /// Each entry pairs a field name with its list of values, so a multi-answer field keeps
        /// every value.
        /// </summary>
        [JsonPropertyName("field_data")]
        public List<MetaLeadFieldData> FieldData { get; set; } = new();
    }

    public class MetaLeadFieldData
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }
        [JsonPropertyName("values")]
        public List<string> Values { get; set; } = new();
    }

    public class MetaDateTimeOffsetConverter : JsonConverter<DateTimeOffset?>
    {
        /// <summary>
        /// A JSON null returns null. Any other text goes through DateTimeOffset.Parse, which keeps
        /// an offset present in the text, uses the local offset when there is none, and throws
        /// FormatException on text it cannot parse.
        /// </summary>
        public override DateTimeOffset? Read(ref System.Text.Json.Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            string dateStr = reader.GetString();
            if (dateStr == null)
                return null;

            return DateTimeOffset.Parse(dateStr);
        }

        public override void Write(System.Text.Json.Utf8JsonWriter writer, DateTimeOffset? value, JsonSerializerOptions options)
        {
            if (!value.HasValue)
            {
                writer.WriteNullValue();
                return;
            }

            // Output has second precision, so fractional seconds are dropped, and K appends the
            // offset as +hh:mm.
            writer.WriteStringValue(value.Value.ToString("yyyy-MM-ddTHH:mm:ssK"));
        }
    }

}
