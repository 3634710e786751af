/*
 * Reads report text through FileHelpers into each import record type. The tests check the fields,
 * date layouts and phone lists that result, and which text makes a row fail. Every string starts
 * with a header line that the engine skips, as the single record returned shows.
 */
using FileHelpers;
using Tickets.Shared.DTOs.ServiceReminder;
using Tickets.Shared.Models;

namespace Tickets.Shared.Tests
{
    public class FileImportTests
    {
        /// <summary>
        /// Column names in record order; the engine skips this line, so its text is never checked.
        /// </summary>
        private const string ServiceReminderHeader = "OrginalContactCode,DateCreated,CustomerMagicNumber,VehicleLinkMagic,DealerAndBranch,Mileage,LastService,VIN,Model,CustomerName,Phones,ContactLanguage,Status,FollowUpDate,FirstService,BookingDate,DepartmentCode\n";

        [Fact]
        public void ServiceReminderRowReadsQlikDatesAndAutolinePhones()
        {
            // The phone column holds three numbers separated by both "; " and "/". The booking
            // date is empty, and the follow-up date carries a time.
            var rows = new FileHelperEngine<ServiceReminderCSV>().ReadString(ServiceReminderHeader +
                "\"100234\",2/11/2026,\"55012\",\"88231\",\"12\",\"45000\",\"\",\"JTDKB20U093456789\",\"Corolla\",\"Ahmed Ali\",\"07501234567; 07701234567/07801234567\",2,Open,16/11/2026 09:30,1,,S1\n");

            var row = Assert.Single(rows);
            Assert.Equal("JTDKB20U093456789", row.VIN);
            // Dates are read day first, so 2/11 is day 2 of month 11. An empty date column reads
            // as null instead of failing the row.
            Assert.Equal(new DateTime(2026, 11, 2), row.DateCreated);
            Assert.Equal(new DateTime(2026, 11, 16, 9, 30, 0), row.FollowUpDate);
            Assert.Null(row.BookingDate);
            Assert.Equal(new[] { "07501234567", "07701234567", "07801234567" }, row.Phones);
            Assert.Equal(2, row.ContactLanguage);
            Assert.Equal(1, row.FirstService);
            Assert.Equal("S1", row.DepartmentCode);
        }

        [Fact]
        public void EachAutolineReportReadsItsOwnColumns()
        {
            var appointment = Assert.Single(new FileHelperEngine<AppointmentConfirmationCSV>().ReadString("header\n" +
                "\"W1\",25/03/2024,10:30,\"55012\",\"12\",VIN1,\"Corolla\",\"Ahmed\",\"0750\",1,S1\n"));
            Assert.Equal(new DateTime(2024, 3, 25), appointment.AppointmentDate);
            Assert.Equal("10:30", appointment.AppointmentTime);
            Assert.Equal("VIN1", appointment.VIN);
            Assert.Equal(new[] { "0750" }, appointment.Phones);

            var lost = Assert.Single(new FileHelperEngine<LostAUIOCSV>().ReadString("header\n" +
                "2024-03-25,\"55012\",\"12\",\"VIN2\",\"Sara\",\"0750,0770\",\"Erbil\",3\n"));
            Assert.Equal(new DateTime(2024, 3, 25), lost.LastVisitDate);
            Assert.Equal(new[] { "0750", "0770" }, lost.Phones);
            Assert.Equal("Erbil", lost.CustomerAddress);

            // An empty quoted phone column still gives an empty list, not null.
            var tutorial = Assert.Single(new FileHelperEngine<ServiceReminderTutorialCSV>().ReadString("header\n\"\",2\n"));
            Assert.Empty(tutorial.Phones);
            Assert.Equal(2, tutorial.Language);

            // The first row's date has seconds. The second row's date column is empty, so it reads
            // as null.
            var missed = new FileHelperEngine<MissedServiceReminderCSV>().ReadString("header\n\"C1\",1/2/2024 8:05:09\nC2,\n");
            Assert.Equal(new[] { "C1", "C2" }, missed.Select(x => x.OrginalContactCode));
            Assert.Equal(new DateTime(2024, 2, 1, 8, 5, 9), missed[0].CreateAfter);
            Assert.Null(missed[1].CreateAfter);
        }

        [Fact]
        public void UnreadableQlikDateFailsTheRow()
        {
            var engine = new FileHelperEngine<MissedServiceReminderCSV>();

            // Month-first text with dashes fits none of the accepted layouts, so the date
            // converter throws and the read fails with ConvertException.
            Assert.Throws<ConvertException>(() => engine.ReadString("header\nC1,03-25-2024\n"));
        }

        /// <summary>
        /// Builds one tab-separated lead row of 19 quoted fields. Only the creation time (second
        /// field) and the birthdate (last field) vary.
        /// </summary>
        private static string ExternalLeadsRow(string created, string birthdate) =>
            string.Join("\t", new[] { "l:1", created, "a1", "Ad", "s1", "Set", "c1", "Campaign", "f1", "Form", "false", "fb", "RAV4", "Corolla", "Ahmed", "0750", "a@b.c", "Erbil", birthdate }
                .Select(x => $"\"{x}\"")) + "\n";

        [Fact]
        public void ExternalLeadsRowReadsTabSeparatedOffsetDateAndBirthdate()
        {
            var lead = Assert.Single(new FileHelperEngine<ExternalLeadsCSV>().ReadString("header\n" + ExternalLeadsRow("2024-03-05T14:30:00+03:00", "03/05/1990")));

            Assert.Equal(new DateTimeOffset(2024, 3, 5, 14, 30, 0, TimeSpan.FromHours(3)), lead.Created);
            // This birthdate is read month first: 03/05 gives month 3, day 5.
            Assert.Equal(new DateTime(1990, 3, 5), lead.Birthdate);
            Assert.Equal("Campaign", lead.CampaingName);
        }

        [Theory]
        [InlineData("1990-03-05", 1990, 3, 5)]
        [InlineData("05.03.1990", 0, 0, 0)]
        [InlineData("", 0, 0, 0)]
        public void BirthdateReadsTwoLayoutsAndNullsTheRest(string text, int year, int month, int day)
        {
            // ISO text reads correctly. A dotted layout or an empty column leaves the birthdate
            // null instead of failing the row.
            var lead = new FileHelperEngine<ExternalLeadsCSV>().ReadString("header\n" + ExternalLeadsRow("2024-03-05T14:30:00+03:00", text))[0];

            Assert.Equal(year == 0 ? null : new DateTime(year, month, day), lead.Birthdate);
        }

        [Theory]
        [InlineData("2024-03-05 14:30:00")]
        [InlineData("")]
        public void ExternalLeadsRowWithoutAnOffsetDateFails(string created)
        {
            var engine = new FileHelperEngine<ExternalLeadsCSV>();

            // A creation time with no offset, or no creation time at all, fails the row. ThrowsAny
            // accepts any FileHelpers exception type.
            Assert.ThrowsAny<FileHelpersException>(() => engine.ReadString("header\n" + ExternalLeadsRow(created, "")));
        }
    }
}
