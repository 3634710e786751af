/*
 * Carries a VOC ticket for viewing and upsert. It extends TicketDTOBase with vehicle, type,
 * category, source, department, company, message and closing fields, and derives Duration from
 * CloseDate. GetVOCMessage builds an HTML email body about the ticket from these fields and the
 * MELMERIXTicketsURL setting, so Company, Department and CompanyBranch must be filled in before it
 * is called.
 */
using ShiftSoftware.ShiftEntity.Core.Flags;
using ShiftSoftware.ShiftEntity.Model;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using System.ComponentModel.DataAnnotations;
using Tickets.Shared.Enums;
using Tickets.Shared.Enums.VOC;
using Microsoft.Extensions.Configuration;
using System;
using System.Net;

namespace Tickets.Shared.DTOs.VOC
{
    public class VOCDTO : TicketDTOBase, IHasBrandSelection<VOCDTO>
    {
        /// <summary>
        /// These defaults apply before deserialization or binding, so any incoming Language or
        /// VOCSource replaces them.
        /// </summary>
        public VOCDTO()
        {
            Language = SolsaTo.Models.Enums.Languages.English;
            VOCSource = VOCSource.Portal;
        }

        [_VOCHashId]
        public override string ID { get; set; }

        /// <summary>
        /// Redeclared so that Brand is required; it hides TicketDTOBase.Brand, so code that holds
        /// the object as the base type reads the other property.
        /// </summary>
        [Required]
        [BrandHashIdConverter]
        public ShiftEntitySelectDTO Brand { get; set; }

        public string VIN { get; set; }

        [Required]
        public VOCType VOCType { get; set; }
        [Required]
        public VOCCategory VOCCategory { get; set; }
        [Required]
        public VOCSource VOCSource { get; set; }
        [Required]
        [DepartmentHashIdConverter]
        public ShiftEntitySelectDTO Department { get; set; }
        public DateTimeOffset CloseDate { get; set; }
        /// <summary>
        /// Name and Phone are redeclared only to add [Required], and they hide the base properties
        /// of the same names.
        /// </summary>
        [Required]
        public string Name { get; set; }
        [Required]
        public string Phone { get; set; }
        /// <summary>
        /// Counts whole days from CreateDate to CloseDate, truncated toward zero: closing 47 hours
        /// after creation gives 1. A CloseDate left at its default MinValue counts as not closed
        /// and gives 0.
        /// </summary>
        public int? Duration { get { return CloseDate != DateTimeOffset.MinValue ? (this.CloseDate - this.CreateDate).Days : 0; } }

        public string Model { get; set; }

        public string ModelYear { get; set; }

        public List<ShiftFileDTO>? Images { get; set; }
        [Required]
        public string Message { get; set; }

        [CompanyHashIdConverter]
        public ShiftEntitySelectDTO Company { get; set; }

        public string CompanyEmail {  get; set; }

        public string CompanyBranchEmail { get; set; }

        /// <summary>
        /// Concatenates HTML fragments into one email body. Entered text goes through
        /// WebUtility.HtmlEncode, so a message containing "&lt;b&gt;" shows as literal text, not as
        /// markup. Company.Text, Department.Text and CompanyBranch.Text are read directly, so a
        /// null Company, Department or CompanyBranch throws NullReferenceException.
        /// </summary>
        public string GetVOCMessage(IConfiguration configuration)
        {

       
            var s = "<!DOCTYPE html><html><head><meta charset='utf-8'/><title></title><style>.secondSpan span { font-weight: bold}</style></head><body>";
            var secondtxt = "    <h4>Dear " + WebUtility.HtmlEncode(this.Company.Text) + " Team</h4><br /><span>Thank you for your continued customer satisfaction activities,</span> <br /><br />";
            var thirdtxt = $"    <div class='secondSpan'>   We received a new <span>VOC {WebUtility.HtmlEncode(this.ID)}</span> related to the <span>{WebUtility.HtmlEncode(this.Department.Text)} Department</span> from our customer <span>{WebUtility.HtmlEncode(this.Name)}</span>,for  <span>{WebUtility.HtmlEncode(this.Company.Text)} branch </span> and his associated vehicle is  <span>{WebUtility.HtmlEncode(this.Model)}</span>,  <span>{WebUtility.HtmlEncode(this.ModelYear)}</span>.</div>";
            var fourthtxt = "    <h4>The Feedback was : </h4> <span>" + WebUtility.HtmlEncode(this.Message) + " .</span><br /><br />";
            // Needs the MELMERIXTicketsURL setting; if it is absent, the link is only "/VOCList".
            var fifthtxt = "    <div> For more details, kindly open the VOC through the link: <a href='" + configuration["MELMERIXTicketsURL"] + "/VOCList'> Open VOC Link </a>, and please contact us if any support is needed.";
            var sixthtxt = "    </div>  <br /> <br /> <span>Please do not reply to this Email .</span> <br /> <br /> <div class='secondSpan'> <span>Kind regards,</span><br /> <br /> " + WebUtility.HtmlEncode(this.CompanyBranch.Text) + " Team</span><br /> </div> </body></html>";
            // A fixed contact footer, appended below only for one company.
            var eighthtxt = "    <div class='secondSpan'><span>Example Motors</span></div>\n            <div class='firstSpan'><span>Example Building, Main Road, Sample City</span><br />                     </div>\n            <div class='firstSpan'><span>Phone +000 000 000 0000   </span><br />                          </div>\n            <div class='firstSpan'><span>Sample Tower, 2nd Floor, Second Street, Sample Town  </span>                            </div>\n            <div class='firstSpan'><span>Phone +000 000 000 0000  </span><br />                           </div>\n            <div><a href='info @company.example'>info@company.example</a> <br />                         </div>\n            <div><img src='https://storage.example/portal/Uploads/logosign.png' height='75' width='200'/></div>\n            </body></html>";
            // The fragments are joined in display order: greeting, summary, feedback, link, then
            // sign-off.
            var message = s + secondtxt + thirdtxt + fourthtxt + fifthtxt + sixthtxt;

            // The footer is added only when the company's display text equals "MELMERIX" exactly;
            // the comparison is ordinal and case-sensitive.
            if (this.Company.Text == "MELMERIX")
            {
                message += eighthtxt;
            }
           
            return message;

        }
    }
}
