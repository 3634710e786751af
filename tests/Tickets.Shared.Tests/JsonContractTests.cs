/*
 * Checks the JSON that ticket and message DTOs write and accept with System.Text.Json, plus one
 * payload read with Newtonsoft. The hash-id attributes turn numeric ids into hash ids on write and
 * back into numbers on read, and each id type uses its own salt. A round trip therefore restores
 * the number, while an id of another type, or a bare number, is refused.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using JsonConvert = Newtonsoft.Json.JsonConvert;
using ShiftSoftware.ShiftEntity.Model;
using Tickets.Shared.DTOs;
using Tickets.Shared.DTOs.GeneralTicket;
using Tickets.Shared.DTOs.Infobip;
using Tickets.Shared.DTOs.LostAUIO;
using Tickets.Shared.DTOs.ServiceReminder;
using Tickets.Shared.DTOs.SSC;
using Tickets.Shared.Enums.LostAUIO;
using ExternalTestDriveDTO = Tickets.Shared.DTOs.External.TestDriveDTO;

namespace Tickets.Shared.Tests
{
    public class JsonContractTests
    {
        [Fact]
        public void TicketIdsAreHashedOnWriteAndReadBack()
        {
            var ticket = new ServiceReminderDTO
            {
                ID = "100234",
                CompanyBranch = new ShiftEntitySelectDTO { Value = "12", Text = "Erbil" },
                Language = SolsaTo.Models.Enums.Languages.Kurdish,
            };

            // ID and the branch Value come out hashed. The branch Text is left as it is, and the
            // language enum is written by name.
            var json = JsonNode.Parse(JsonSerializer.Serialize(ticket));
            Assert.NotEqual("100234", (string)json["ID"]);
            Assert.NotEqual("12", (string)json["CompanyBranch"]["Value"]);
            Assert.Equal("Erbil", (string)json["CompanyBranch"]["Text"]);
            Assert.Equal("Kurdish", (string)json["Language"]);

            // Reading the written JSON decodes both hash ids back to the original numbers.
            var read = JsonSerializer.Deserialize<ServiceReminderDTO>(json.ToJsonString());
            Assert.Equal("100234", read.ID);
            Assert.Equal("12", read.CompanyBranch.Value);
            Assert.Equal(SolsaTo.Models.Enums.Languages.Kurdish, read.Language);
        }

        [Fact]
        public void EachIdTypeHashesAlikeWhereShared()
        {
            var reminder = JsonNode.Parse(JsonSerializer.Serialize(new ServiceReminderListDTO { ID = "7" }));
            var general = JsonNode.Parse(JsonSerializer.Serialize(new GeneralTicketListDTO { ID = "7" }));
            var user = JsonNode.Parse(JsonSerializer.Serialize(new PublicUserListDTO { ID = "7" }));
            var ssc = JsonNode.Parse(JsonSerializer.Serialize(new SSCDTO { ID = "7" }));
            var sscEvent = JsonNode.Parse(JsonSerializer.Serialize(new SSCEventListDTO { TicketID = "7" }));

            // The same number 7 gives four different hash ids for four id types. The SSC event's
            // TicketID matches the SSC ticket's hash.
            Assert.Equal(4, new[] { reminder["ID"], general["ID"], user["ID"], ssc["ID"] }.Select(x => (string)x).Distinct().Count());
            Assert.Equal((string)ssc["ID"], (string)sscEvent["TicketID"]);
        }

        [Fact]
        public void HashIdOfAnotherTypeIsRefused()
        {
            var sscJson = JsonSerializer.Serialize(new SSCListDTO { ID = "7" });

            // An SSC hash id doesn't decode under the general ticket's salt, and a bare number
            // isn't accepted either; both throw JsonException.
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<GeneralTicketListDTO>(sscJson));
            Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<GeneralTicketListDTO>("{\"ID\":\"7\"}"));
        }

        [Fact]
        public void ExternalRequestHashesItsStringIdsAndKeepsNullIds()
        {
            var json = JsonNode.Parse(JsonSerializer.Serialize(new ExternalTestDriveDTO { Vehicle = "RAV4", CompanyBranchId = "12" }));

            Assert.NotEqual("12", (string)json["CompanyBranchId"]);
            // A null id never reaches the converter, so CityId stays null on write and on read.
            Assert.Null(json["CityId"]);

            var read = JsonSerializer.Deserialize<ExternalTestDriveDTO>(json.ToJsonString());
            Assert.Equal("12", read.CompanyBranchId);
            Assert.Null(read.CityId);
        }

        [Fact]
        public void EnumsAreWrittenByNameOnlyWhereMarked()
        {
            var json = JsonNode.Parse(JsonSerializer.Serialize(new LostAUIOListDTO
            {
                ReasonForNotVisiting = CustomerNotVisitingReasons.CustomerCantBeReached,
                CustomerNotReachedReason = CustomerNotReachedReasons.WrongPhoneNumber,
            }));

            Assert.Equal("CustomerCantBeReached", (string)json["ReasonForNotVisiting"]);
            // Only the marked enum is written by name; the other keeps its number, 1 for
            // WrongPhoneNumber.
            Assert.Equal(1, (int)json["CustomerNotReachedReason"]);
        }

        [Fact]
        public void ChatBotPingKeepsTheLastMessageAsJsonWithNewtonsoft()
        {
            // LastReceivedMessage keeps the nested object, so its text can be indexed and is
            // written back unchanged.
            var ping = JsonConvert.DeserializeObject<ChatBotPingPayload>("{\"SessionId\":\"s1\",\"AssigToAgent\":true,\"LastReceivedMessage\":{\"type\":\"TEXT\",\"text\":\"Book\"}}");

            Assert.True(ping.AssigToAgent);
            Assert.Equal("Book", (string)ping.LastReceivedMessage["text"]);
            Assert.Contains("\"text\":\"Book\"", JsonConvert.SerializeObject(ping));
        }
    }
}
