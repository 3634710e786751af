/*
 * Checks the rules that ticket DTOs are validated by. These are the validator classes for status
 * updates and lost-customer answers, and the data annotations on external requests and ticket
 * forms. Failures are compared as sorted, space-joined property names, so a test breaks when a
 * rule is added or dropped as well as when one misfires. One test also checks that changing the
 * not-visiting reason clears the answers that belong to other reasons.
 */
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using ShiftSoftware.ShiftEntity.Model;
using Tickets.Shared.DTOs.External;
using Tickets.Shared.DTOs.ExternalLeads;
using Tickets.Shared.DTOs.GeneralTicket;
using Tickets.Shared.DTOs.LostAUIO;
using Tickets.Shared.DTOs.Shared;
using Tickets.Shared.Enums;
using Tickets.Shared.Enums.LostAUIO;

namespace Tickets.Shared.Tests
{
    public class ValidationTests
    {
        [Fact]
        public void StatusUpdateNeedsANewStatus()
        {
            var validator = new UpdateTicketStatusDTOValidator();

            Assert.True(validator.Validate(new UpdateTicketStatusDTO { NewStatus = TicketStatuses.Resolved }).IsValid);
            var result = validator.Validate(new UpdateTicketStatusDTO());
            // An empty DTO fails only on NewStatus, with this exact message.
            Assert.Equal("New Status is Required.", Assert.Single(result.Errors).ErrorMessage);
        }

        [Theory]
        [InlineData("VOC", false)]
        [InlineData("voc", true)]
        public void StatusUpdateNeedsATicketActionForVocOnly(string ticketType, bool valid)
        {
            // NotApplicable is refused for VOC, but the ticket type is matched exactly as written,
            // so lower-case voc passes.
            var dto = new UpdateTicketStatusDTO { NewStatus = TicketStatuses.Completed, TicketType = ticketType, TicketAction = TicketActions.NotApplicable };

            Assert.Equal(valid, new UpdateTicketStatusDTOValidator().Validate(dto).IsValid);
        }

        [Fact]
        public void SoldVehicleWithTheNewOwnerPasses()
        {
            var dto = new LostAUIODTO
            {
                ReasonForNotVisiting = CustomerNotVisitingReasons.SoldVehicle,
                NewVehicleType = NewVehicleTypes.NonToyota,
                NewCustomerName = "Sara",
                NewCustomerPhone = "0750",
                NewCustomerAddress = "Erbil",
            };

            // A sold vehicle passes once the new vehicle type and all three new-owner fields are
            // given.
            Assert.True(new LostAUIODTOValidator().Validate(dto).IsValid);
        }

        [Theory]
        [InlineData(CustomerNotVisitingReasons.NA, "ReasonForNotVisiting")]
        [InlineData(CustomerNotVisitingReasons.SoldVehicle, "NewCustomerAddress NewCustomerName NewCustomerPhone NewVehicleType")]
        [InlineData(CustomerNotVisitingReasons.CustomerCantBeReached, "CustomerNotReachedReason")]
        [InlineData(CustomerNotVisitingReasons.QualtiyIssues, "QualityIssueCategory")]
        [InlineData(CustomerNotVisitingReasons.Distance, "CurrentLocation")]
        [InlineData(CustomerNotVisitingReasons.ServicePrice, "ServiceType")]
        [InlineData(CustomerNotVisitingReasons.PartAvailabilty, "ServiceType")]
        [InlineData(CustomerNotVisitingReasons.NotInterested, "Details")]
        [InlineData(CustomerNotVisitingReasons.ServiceDelay, "Details")]
        [InlineData(CustomerNotVisitingReasons.Others, "Details")]
        public void EachReasonDemandsOnlyItsOwnAnswers(CustomerNotVisitingReasons reason, string failing)
        {
            // With only a reason set, the errors name exactly the answers that reason needs. NA
            // fails on the reason itself, and several reasons share ServiceType or Details.
            var result = new LostAUIODTOValidator().Validate(new LostAUIODTO { ReasonForNotVisiting = reason });

            Assert.Equal(failing, string.Join(" ", result.Errors.Select(x => x.PropertyName).Order()));
        }

        [Theory]
        [InlineData(CustomerNotVisitingReasons.Distance, "Erbil", null)]
        [InlineData(CustomerNotVisitingReasons.PartAvailabilty, null, "Brakes")]
        public void ChangedReasonClearsTheAnswersOfOtherReasons(CustomerNotVisitingReasons reason, string location, string serviceType)
        {
            var dto = new LostAUIODTO
            {
                NewVehicleType = NewVehicleTypes.Toyota,
                NewCustomerName = "Sara",
                NewCustomerPhone = "0750",
                NewCustomerAddress = "Erbil",
                CustomerNotReachedReason = CustomerNotReachedReasons.WrongPhoneNumber,
                QualityIssueCategory = QualityIssueCategories.Staff,
                ServiceType = "Brakes",
                CurrentLocation = "Erbil",
                Comment = "comment",
                Details = "details",
                ReasonForNotVisiting = reason,
            };

            // Every field is filled before the call, so each cleared field shows an answer that
            // the chosen reason doesn't own.
            dto.CustomerNotVisitingReasonsChanged();

            Assert.Equal(NewVehicleTypes.NA, dto.NewVehicleType);
            Assert.Null(dto.NewCustomerName);
            Assert.Null(dto.NewCustomerPhone);
            Assert.Null(dto.NewCustomerAddress);
            Assert.Equal(CustomerNotReachedReasons.NA, dto.CustomerNotReachedReason);
            Assert.Equal(QualityIssueCategories.NA, dto.QualityIssueCategory);
            // CurrentLocation survives only for Distance, and ServiceType only for
            // PartAvailabilty. Comment and Details are kept in both cases.
            Assert.Equal(location, dto.CurrentLocation);
            Assert.Equal(serviceType, dto.ServiceType);
            Assert.Equal("comment", dto.Comment);
            Assert.Equal("details", dto.Details);
        }

        private static string Invalid(object dto)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every attribute on every property, not just Required, so format
            // rules such as Email also count.
            Validator.TryValidateObject(dto, new ValidationContext(dto), results, true);
            return string.Join(" ", results.SelectMany(x => x.MemberNames).Order());
        }

        [Fact]
        public void CompleteRequestPassesAnnotations()
        {
            // An empty string means no member failed.
            Assert.Equal("", Invalid(new SSCByDealerDTO { VIN = "VIN1", Email = "a@b.example" }));

            // The request deserializes from JSON, and its Email can be read through the base type.
            ExternalTicketDTOBase request = JsonSerializer.Deserialize<SSCByDealerDTO>("{\"VIN\":\"VIN1\",\"Email\":\"a@b.example\"}");
            Assert.Equal("a@b.example", request.Email);
        }

        [Fact]
        public void MissingOrMalformedFieldsFailAnnotations()
        {
            Assert.Equal("Email VIN", Invalid(new SSCByDealerDTO { Email = "not-an-email" }));
            Assert.Equal("CityID Phone VIN", Invalid(new SSCByCustomerDTO()));
            Assert.Equal("CompanyBranch", Invalid(new GeneralTicketDTO { TicketSource = TicketSources.Website }));
            // GeneralTicketType 0 fails along with the missing source and branch. With a source
            // given, only the branch is reported as missing.
            Assert.Equal("CompanyBranch GeneralTicketType TicketSource", Invalid(new GeneralTicketDTO { GeneralTicketType = 0 }));
            // An empty Brand object passes here, but branch, lead type and team are still
            // required.
            Assert.Equal("CompanyBranch LeadType Team", Invalid(new ExternalLeadsFileDTO { Brand = new ShiftEntitySelectDTO() }));
        }
    }
}
