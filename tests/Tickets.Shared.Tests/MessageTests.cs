/*
 * Checks which event statuses count as closed. It also checks how payloads from outside messaging
 * and lead services are read and written with System.Text.Json, including delivery groups, lead
 * dates and paging.
 */
using System.Text.Json;
using System.Text.Json.Nodes;
using Tickets.Shared.DTOs.ExternalLeads;
using Tickets.Shared.DTOs.Infobip;
using Tickets.Shared.Enums;

namespace Tickets.Shared.Tests
{
    public class MessageTests
    {
        [Theory]
        [InlineData(TicketEventStatuses.Delivered, true)]
        [InlineData(TicketEventStatuses.Sent, false)]
        [InlineData((TicketEventStatuses)42, false)]
        public void EventStatusIsClosedWhereMarked(TicketEventStatuses status, bool closed)
        {
            // An undefined value such as 42 counts as not closed.
            Assert.Equal(closed, status.IsClosed());
        }

        [Fact]
        public void InfobipMessagesTellDeliveredRejectedAndPending()
        {
            var response = JsonSerializer.Deserialize<InfobipMessageListResponse>(
                "{\"results\":[{\"messageId\":\"m1\",\"status\":{\"groupName\":\"DELIVERED\"}},{\"messageId\":\"m2\",\"status\":{\"groupName\":\"Expired\"}},{\"messageId\":\"m3\",\"status\":{\"groupName\":\"PENDING\"}}]}");

            Assert.Equal(new[] { "m1", "m2", "m3" }, response.results.Select(x => x.messageId));
            // Only DELIVERED counts as delivered, and the mixed-case Expired counts as rejected.
            // PENDING counts as neither.
            Assert.Equal(new[] { true, false, false }, response.results.Select(x => x.status.isDelivered));
            Assert.Equal(new[] { false, true, false }, response.results.Select(x => x.status.isRejected));
        }

        [Fact]
        public void MetaLeadsPageReadsAndWritesItsDates()
        {
            var page = JsonSerializer.Deserialize<MetaLeadReponse>(
                "{\"data\":[{\"id\":\"l1\",\"platform\":\"fb\",\"created_time\":\"2024-03-01T09:15:00+0300\",\"field_data\":[{\"name\":\"phone\",\"values\":[\"0750\"]}]},{\"id\":\"l2\",\"created_time\":null}],\"paging\":{\"next\":\"https://graph.example/next\"}}");

            // A created_time offset written without a colon, such as +0300, reads as three hours.
            // A null time stays null.
            Assert.Equal(new DateTimeOffset(2024, 3, 1, 9, 15, 0, TimeSpan.FromHours(3)), page.Data[0].CreatedTime);
            Assert.Equal("0750", page.Data[0].FieldData[0].Values[0]);
            Assert.Null(page.Data[1].CreatedTime);
            Assert.Equal("https://graph.example/next", page.Paging.Next);

            var json = JsonNode.Parse(JsonSerializer.Serialize(page));
            // When written back, the offset takes the colon form and a null time stays null.
            // FormName was never set, so it has no value in the output.
            Assert.Equal("2024-03-01T09:15:00+03:00", (string)json["data"][0]["created_time"]);
            Assert.Null(json["data"][1]["created_time"]);
            Assert.Null(json["data"][0]["FormName"]);
        }
    }
}
