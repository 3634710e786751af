/*
 * Holds an SSC ticket with six fixed slots and renders them into a resolution email. Each slot is
 * a code, a description, an operation code, up to three parts with availability flags, and a
 * repaired flag. GetSSCConfirmationEmail builds a greeting from Name and VIN, then appends one
 * HTML block per slot through GeneratePartHTML, numbered 1 to 6 in slot order, including empty
 * slots. SSCListDetailedDTO repeats the same slot fields for list rows. _SSCHashId marks the SSC
 * id properties for the hash-id JSON converter base.
 */
using Newtonsoft.Json;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.Net;
using Tickets.Shared.DTOs.ServiceReminder;

namespace Tickets.Shared.DTOs.SSC;

public class SSCDTO : TicketDTOBase
{
    [_SSCHashId]
    public override string ID { get; set; }
    public string VIN { get; set; }
    public string CompanyIntegrationId { get; set; }
    public string CompanyBranchIntegrationId { get; set; }

    /// <summary>
    /// BrandID carries its own converter attribute rather than _SSCHashId, so it goes through a
    /// different id conversion than the ticket ID.
    /// </summary>
    [BrandHashIdConverter]
    public string BrandID { get; set; }

    /// <summary>
    /// This is the first of six identical slots. Each slot's fields are passed to GeneratePartHTML
    /// in this same order. Adding a seventh slot needs matching fields here, in SSCListDetailedDTO,
    /// and another call in GetSSCConfirmationEmail.
    /// </summary>
    public string FirstSCC_Code { get; set; }
    public string FirstSCC_Description { get; set; }
    public string FirstSCC_OpCode { get; set; }
    public string FirstSCC_Part1 { get; set; }
    public bool FirstSCC_Part1Available { get; set; }
    public string FirstSCC_Part2 { get; set; }
    public bool FirstSCC_Part2Available { get; set; }
    public string FirstSCC_Part3 { get; set; }
    public bool FirstSCC_Part3Available { get; set; }
    public bool FirstSCC_Repaired { get; set; }
    public string SecondSCC_Code { get; set; }
    public string SecondSCC_Description { get; set; }
    public string SecondSCC_OpCode { get; set; }
    public string SecondSCC_Part1 { get; set; }
    public bool SecondSCC_Part1Available { get; set; }
    public string SecondSCC_Part2 { get; set; }
    public bool SecondSCC_Part2Available { get; set; }
    public string SecondSCC_Part3 { get; set; }
    public bool SecondSCC_Part3Available { get; set; }
    public bool SecondSCC_Repaired { get; set; }
    public string ThirdSCC_Code { get; set; }
    public string ThirdSCC_Description { get; set; }
    public string ThirdSCC_OpCode { get; set; }
    public string ThirdSCC_Part1 { get; set; }
    public bool ThirdSCC_Part1Available { get; set; }
    public string ThirdSCC_Part2 { get; set; }
    public bool ThirdSCC_Part2Available { get; set; }
    public string ThirdSCC_Part3 { get; set; }
    public bool ThirdSCC_Part3Available { get; set; }
    public bool ThirdSCC_Repaired { get; set; }
    public string FourthSCC_Code { get; set; }
    public string FourthSCC_Description { get; set; }
    public string FourthSCC_OpCode { get; set; }
    public string FourthSCC_Part1 { get; set; }
    public bool FourthSCC_Part1Available { get; set; }
    public string FourthSCC_Part2 { get; set; }
    public bool FourthSCC_Part2Available { get; set; }
    public string FourthSCC_Part3 { get; set; }
    public bool FourthSCC_Part3Available { get; set; }
    public bool FourthSCC_Repaired { get; set; }
    public string FifthSCC_Code { get; set; }
    public string FifthSCC_Description { get; set; }
    public string FifthSCC_OpCode { get; set; }
    public string FifthSCC_Part1 { get; set; }
    public bool FifthSCC_Part1Available { get; set; }
    public string FifthSCC_Part2 { get; set; }
    public bool FifthSCC_Part2Available { get; set; }
    public string FifthSCC_Part3 { get; set; }
    public bool FifthSCC_Part3Available { get; set; }
    public bool FifthSCC_Repaired { get; set; }
    public string SixthSCC_Code { get; set; }
    public string SixthSCC_Description { get; set; }
    public string SixthSCC_OpCode { get; set; }
    public string SixthSCC_Part1 { get; set; }
    public bool SixthSCC_Part1Available { get; set; }
    public string SixthSCC_Part2 { get; set; }
    public bool SixthSCC_Part2Available { get; set; }
    public string SixthSCC_Part3 { get; set; }
    public bool SixthSCC_Part3Available { get; set; }
    public bool SixthSCC_Repaired { get; set; }

    /// <summary>
    /// Returns an HTML fragment rather than a full document. Name and VIN are HTML-encoded before
    /// insertion, so any markup in them shows as text, and a null value leaves an empty spot in the
    /// sentence.
    /// </summary>
    public string GetSSCConfirmationEmail()
    {
        var html = $"Dear {WebUtility.HtmlEncode(Name)},\n<br/>\n<br/>\n<p>Your SSC request for <strong>'{WebUtility.HtmlEncode(VIN)}'</strong> has been updated to Resolved.</p>\n<br/>";

        // Post-increment makes the six calls receive 1, 2, 3, 4, 5 and 6. Interpolation holes are
        // evaluated left to right, which keeps each number matched to the First through Sixth
        // slot.
        int lineNumber = 1;

        // Slots are appended without any emptiness check, so a ticket with one filled slot still
        // produces six numbered blocks; the other five show blank values.
        html += $"{GeneratePartHTML(lineNumber++, FirstSCC_Code, FirstSCC_Description, FirstSCC_OpCode, FirstSCC_Part1, FirstSCC_Part1Available, FirstSCC_Part2, FirstSCC_Part2Available, FirstSCC_Part3, FirstSCC_Part3Available, FirstSCC_Repaired)}{GeneratePartHTML(lineNumber++, SecondSCC_Code, SecondSCC_Description, SecondSCC_OpCode, SecondSCC_Part1, SecondSCC_Part1Available, SecondSCC_Part2, SecondSCC_Part2Available, SecondSCC_Part3, SecondSCC_Part3Available, SecondSCC_Repaired)}{GeneratePartHTML(lineNumber++, ThirdSCC_Code, ThirdSCC_Description, ThirdSCC_OpCode, ThirdSCC_Part1, ThirdSCC_Part1Available, ThirdSCC_Part2, ThirdSCC_Part2Available, ThirdSCC_Part3, ThirdSCC_Part3Available, ThirdSCC_Repaired)}{GeneratePartHTML(lineNumber++, FourthSCC_Code, FourthSCC_Description, FourthSCC_OpCode, FourthSCC_Part1, FourthSCC_Part1Available, FourthSCC_Part2, FourthSCC_Part2Available, FourthSCC_Part3, FourthSCC_Part3Available, FourthSCC_Repaired)}{GeneratePartHTML(lineNumber++, FifthSCC_Code, FifthSCC_Description, FifthSCC_OpCode, FifthSCC_Part1, FifthSCC_Part1Available, FifthSCC_Part2, FifthSCC_Part2Available, FifthSCC_Part3, FifthSCC_Part3Available, FifthSCC_Repaired)}{GeneratePartHTML(lineNumber++, SixthSCC_Code, SixthSCC_Description, SixthSCC_OpCode, SixthSCC_Part1, SixthSCC_Part1Available, SixthSCC_Part2, SixthSCC_Part2Available, SixthSCC_Part3, SixthSCC_Part3Available, SixthSCC_Repaired)}";

        return html;
    }

    /// <summary>
    /// Renders one slot as a definition list with an "SSC (n):" heading and five bullet items,
    /// HTML-encoding each text value. A status suffix is added only when the code or part is
    /// non-blank. For example, part1 "ABC" with part1Available false gives "ABC (❌ Not Available)",
    /// while a whitespace-only part1 gives no suffix and its flag is ignored. The repaired flag
    /// likewise only appears beside a non-blank SSC code.
    /// </summary>
    private string GeneratePartHTML(int lineNumber, string sscCode, string description, string opCode, string part1, bool part1Available, string part2, bool part2Available, string part3, bool part3Available, bool repaired)
    {

        // In this verbatim interpolated string, doubled quotes become literal quotes in the style
        // attributes, and the line breaks are kept in the output.
        return @$"<dl style=""margin-bottom: 20px"">
  <dt><b>SSC ({lineNumber}):</b></dt>
  <dd style=""margin-left: 40px;"">
    <ul>
      <li><b>SSC Code:</b> {WebUtility.HtmlEncode(sscCode)} {(String.IsNullOrWhiteSpace(sscCode) ? "" : "(" + (repaired ? "✅ Repaired" : "❌ Not Repaired") + ")")}</li>      
      <li><b>Description:</b> {WebUtility.HtmlEncode(description)}</li>      
      <li><b>OP Code:</b> {WebUtility.HtmlEncode(opCode)}</li>
      <li><b>Part 1:</b> {WebUtility.HtmlEncode(part1)} {(String.IsNullOrWhiteSpace(part1) ? "" : "(" + (part1Available ? "✅ Available" : "❌ Not Available") + ")")}</li>
      <li><b>Part 2:</b> {WebUtility.HtmlEncode(part2)} {(String.IsNullOrWhiteSpace(part2) ? "" : "(" + (part2Available ? "✅ Available" : "❌ Not Available") + ")")}</li>
      <li><b>Part 3:</b> {WebUtility.HtmlEncode(part3)} {(String.IsNullOrWhiteSpace(part3) ? "" : "(" + (part3Available ? "✅ Available" : "❌ Not Available") + ")")}</li>
    </ul>
  </dd>
</dl>";
    }
}

/// <summary>
/// TicketID uses the same _SSCHashId attribute as SSCDTO.ID, so event rows and tickets expose their
/// ids through the same converter.
/// </summary>
public class SSCEventListDTO : TicketEventListDTOBase, ITicketEventListDTO
{
    [_SSCHashId]
    public string TicketID { get; set; }
}

/// <summary>
/// This lightweight list row holds only the id and VIN; SSCListDetailedDTO extends it with the slot
/// fields.
/// </summary>
public class SSCListDTO : TicketListDTOBase<SSCListDTO>
{
    [_SSCHashId]
    public override string ID { get; set; }
    public string VIN { get; set; }

}

/// <summary>
/// This list row adds all six slots, mirroring SSCDTO field for field, so the names must stay
/// identical in both classes.
/// </summary>
public class SSCListDetailedDTO : SSCListDTO
{
    public string FirstSCC_Code { get; set; }
    public string FirstSCC_Description { get; set; }
    public string FirstSCC_OpCode { get; set; }
    public string FirstSCC_Part1 { get; set; }
    public bool FirstSCC_Part1Available { get; set; }
    public string FirstSCC_Part2 { get; set; }
    public bool FirstSCC_Part2Available { get; set; }
    public string FirstSCC_Part3 { get; set; }
    public bool FirstSCC_Part3Available { get; set; }
    public bool FirstSCC_Repaired { get; set; }
    public string SecondSCC_Code { get; set; }
    public string SecondSCC_Description { get; set; }
    public string SecondSCC_OpCode { get; set; }
    public string SecondSCC_Part1 { get; set; }
    public bool SecondSCC_Part1Available { get; set; }
    public string SecondSCC_Part2 { get; set; }
    public bool SecondSCC_Part2Available { get; set; }
    public string SecondSCC_Part3 { get; set; }
    public bool SecondSCC_Part3Available { get; set; }
    public bool SecondSCC_Repaired { get; set; }
    public string ThirdSCC_Code { get; set; }
    public string ThirdSCC_Description { get; set; }
    public string ThirdSCC_OpCode { get; set; }
    public string ThirdSCC_Part1 { get; set; }
    public bool ThirdSCC_Part1Available { get; set; }
    public string ThirdSCC_Part2 { get; set; }
    public bool ThirdSCC_Part2Available { get; set; }
    public string ThirdSCC_Part3 { get; set; }
    public bool ThirdSCC_Part3Available { get; set; }
    public bool ThirdSCC_Repaired { get; set; }
    public string FourthSCC_Code { get; set; }
    public string FourthSCC_Description { get; set; }
    public string FourthSCC_OpCode { get; set; }
    public string FourthSCC_Part1 { get; set; }
    public bool FourthSCC_Part1Available { get; set; }
    public string FourthSCC_Part2 { get; set; }
    public bool FourthSCC_Part2Available { get; set; }
    public string FourthSCC_Part3 { get; set; }
    public bool FourthSCC_Part3Available { get; set; }
    public bool FourthSCC_Repaired { get; set; }
    public string FifthSCC_Code { get; set; }
    public string FifthSCC_Description { get; set; }
    public string FifthSCC_OpCode { get; set; }
    public string FifthSCC_Part1 { get; set; }
    public bool FifthSCC_Part1Available { get; set; }
    public string FifthSCC_Part2 { get; set; }
    public bool FifthSCC_Part2Available { get; set; }
    public string FifthSCC_Part3 { get; set; }
    public bool FifthSCC_Part3Available { get; set; }
    public bool FifthSCC_Repaired { get; set; }
    public string SixthSCC_Code { get; set; }
    public string SixthSCC_Description { get; set; }
    public string SixthSCC_OpCode { get; set; }
    public string SixthSCC_Part1 { get; set; }
    public bool SixthSCC_Part1Available { get; set; }
    public string SixthSCC_Part2 { get; set; }
    public bool SixthSCC_Part2Available { get; set; }
    public string SixthSCC_Part3 { get; set; }
    public bool SixthSCC_Part3Available { get; set; }
    public bool SixthSCC_Repaired { get; set; }
}

/// <summary>
/// Attribute for SSC ids that passes 5 to the JsonHashIdConverterAttribute base constructor.
/// UpdateTicketStatusDTO.ID uses it as well.
/// </summary>
public class _SSCHashId : JsonHashIdConverterAttribute<_SSCHashId>
{
    public _SSCHashId() : base(5)
    {
    }
}
