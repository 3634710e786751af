// Stand-in for SolsaTo.Models, the maker's own package, which can't be had: the two enums and the two
// FileHelpers converters of the report imports that Tickets.Shared uses.
using System.Globalization;
using FileHelpers;

namespace SolsaTo.Models.Enums
{
    public enum Languages
    {
        English,
        Arabic,
        Kurdish
    }

    public enum Genders
    {
    }
}

namespace SolsaTo.Models
{
    /// <summary>
    /// Reads the date text of the Qlik reports, day first: "d/M/yyyy" (e.g. 25/03/2024 or 5/3/2024), the
    /// same followed by a time "H:mm" or "H:mm:ss" (e.g. 25/03/2024 09:30), or ISO "yyyy-MM-dd". An empty
    /// column gives null; any other text fails the record.
    /// </summary>
    public class QlikDateConverter : ConverterBase
    {
        private static readonly string[] Formats = { "d/M/yyyy", "d/M/yyyy H:mm", "d/M/yyyy H:mm:ss", "yyyy-MM-dd" };

        public override object StringToField(string from)
        {
            if (string.IsNullOrWhiteSpace(from))
                return null;

            if (!DateTime.TryParseExact(from.Trim(), Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date))
                ThrowConvertException(from, "Not a Qlik report date.");

            return date;
        }
    }

    /// <summary>
    /// Turns the one phone column of the Autoline reports, holding one or more numbers separated by
    /// commas, semicolons or slashes, into a list of the trimmed numbers; an empty column gives an empty
    /// list. Written back, the numbers are joined by commas.
    /// </summary>
    public class AutolinePhoneConverter : ConverterBase
    {
        protected override bool CustomNullHandling => true;

        public override object StringToField(string from)
        {
            return (from ?? "").Split(new[] { ',', ';', '/' }, StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
        }

        public override string FieldToString(object fieldValue)
        {
            return string.Join(",", (List<string>)fieldValue);
        }
    }
}

// Imported by some DTO files, with nothing in them used: a namespace that holds no type isn't seen
// by another assembly, so each holds an empty internal one.
namespace SolsaTo.Models.Attributes { internal class Namespace { } }
namespace SolsaTo.Models.Dtos { internal class Namespace { } }
namespace SolsaTo.Models.Dtos.View { internal class Namespace { } }
namespace SolsaTo.Models.Entities { internal class Namespace { } }
