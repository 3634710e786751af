/*
 * Pins the HTML of two ticket emails, the SSC confirmation and the VOC notice. Each test fills a
 * DTO with values that need HTML encoding, renders it, and looks for exact substrings. The
 * wording, markup and emoji of these emails are therefore part of what these tests check.
 */
using Microsoft.Extensions.Configuration;
using ShiftSoftware.ShiftEntity.Model;
using Tickets.Shared.DTOs.SSC;
using Tickets.Shared.DTOs.VOC;

namespace Tickets.Shared.Tests
{
    public class EmailTests
    {
        [Fact]
        public void SscEmailNumbersSixSlotsAndMarksOnlyFilledValues()
        {
            // Only two of the six SSC slots are filled, and the flags left unset read as false, so
            // S2 shows Not Repaired and P1 shows Not Available.
            var html = new SSCDTO
            {
                Name = "Ali & Sons",
                VIN = "VIN<1>",
                FirstSCC_Code = "S1",
                FirstSCC_Repaired = true,
                FirstSCC_Part1 = "P1",
                SecondSCC_Code = "S2",
                SecondSCC_Part2 = "P2",
                SecondSCC_Part2Available = true,
            }.GetSSCConfirmationEmail();

            Assert.StartsWith("Dear Ali &amp; Sons,", html);
            Assert.Contains("<strong>'VIN&lt;1&gt;'</strong> has been updated to Resolved.", html);
            Assert.All(Enumerable.Range(1, 6), n => Assert.Contains($"<b>SSC ({n}):</b>", html));
            Assert.Contains("<b>SSC Code:</b> S1 (✅ Repaired)", html);
            Assert.Contains("<b>Part 1:</b> P1 (❌ Not Available)", html);
            Assert.Contains("<b>SSC Code:</b> S2 (❌ Not Repaired)", html);
            Assert.Contains("<b>Part 2:</b> P2 (✅ Available)", html);
            // Split counts occurrences: one Repaired and one Not Repaired split the text into 3
            // pieces, giving 2. An empty slot that printed a marker would raise the count.
            Assert.Equal(2, html.Split("Repaired").Length - 1);
            Assert.Equal(2, html.Split("Available").Length - 1);
        }

        /// <summary>
        /// Builds a VOC ticket whose name and message need encoding; only the company text differs
        /// between tests.
        /// </summary>
        private static VOCDTO Voc(string company) => new VOCDTO
        {
            ID = "9",
            Name = "<Sara>",
            Message = "Late & rude",
            Company = new ShiftEntitySelectDTO { Text = company },
            CompanyBranch = new ShiftEntitySelectDTO { Text = "Erbil" },
            Department = new ShiftEntitySelectDTO { Text = "Service" },
        };

        [Fact]
        public void VocMessageLinksTheTicketsSiteAndEncodesValues()
        {
            // The in-memory key supplies the site root that the ticket link starts with.
            var configuration = new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string> { ["MELMERIXTicketsURL"] = "https://tickets.example" }).Build();

            var html = Voc("MELMERIX").GetVOCMessage(configuration);

            Assert.Contains("<a href='https://tickets.example/VOCList'>", html);
            Assert.Contains("<span>&lt;Sara&gt;</span>", html);
            Assert.Contains("Late &amp; rude", html);
            Assert.Contains("<h4>Dear MELMERIX Team</h4>", html);
            Assert.Contains("Erbil Team", html);
            Assert.Contains("logosign.png", html);
        }

        [Fact]
        public void VocSignatureOnlyForTheNamedCompanyAsWritten()
        {
            // With no configuration the link keeps only its path. A company text that differs only
            // in case gets no signature logo.
            var html = Voc("melmerix").GetVOCMessage(new ConfigurationBuilder().Build());

            Assert.Contains("<a href='/VOCList'>", html);
            Assert.DoesNotContain("logosign.png", html);
        }

        [Fact]
        public void VocDurationCountsWholeDaysOnceClosed()
        {
            var created = new DateTimeOffset(2026, 1, 1, 8, 0, 0, TimeSpan.Zero);

            // Duration counts whole days, so 3.5 and 3.9 days both give 3. A ticket with no
            // CloseDate gives 0, in both the view DTO and the list DTO.
            Assert.Equal(3, new VOCDTO { CreateDate = created, CloseDate = created.AddDays(3.5) }.Duration);
            Assert.Equal(3, new VOCListDTO { CreateDate = created, CloseDate = created.AddDays(3.9) }.Duration);
            Assert.Equal(0, new VOCDTO { CreateDate = created }.Duration);
            Assert.Equal(0, new VOCListDTO { CreateDate = created }.Duration);
        }
    }
}
