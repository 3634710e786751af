/*
 * FileHelpers converters that turn text cells into dates. DatetimeOffsetConverter needs one exact
 * format with an offset and writes round-trip ISO text. BirthdateConverter tries two date layouts
 * and returns null instead of failing. Both map an empty cell to null.
 */
using FileHelpers;
using System.Globalization;

namespace Tickets.Shared.Models
{
    public class DatetimeOffsetConverter : ConverterBase
    {
        public override object StringToField(string from)
        {
            if (from == "")
            {
                return null;
            }

            // ParseExact throws FormatException for any other shape, such as a value without an
            // offset, and that fails the record.
            return DateTimeOffset.ParseExact(from, "yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        public override string FieldToString(object fieldValue)
        {
            DateTimeOffset d = (DateTimeOffset)fieldValue;
            return d.ToString("O");
        }
    }
    public class BirthdateConverter : ConverterBase
    {
        public override object StringToField(string from)
        {
            if (from == "")
            {
                return null;
            }

            // The month-first layout is tried before the ISO one. A day-first value whose day is
            // 12 or less parses with day and month swapped; one whose day is above 12 matches
            // neither layout and gives null.
            if (DateTime.TryParseExact(from, "MM/dd/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsedDate))
                return parsedDate;
            else if (DateTime.TryParseExact(from, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                return parsedDate;

            return null;
        }

        public override string FieldToString(object fieldValue)
        {
            DateTime d = (DateTime)fieldValue;
            return d.ToString("O");
        }
    }
}
