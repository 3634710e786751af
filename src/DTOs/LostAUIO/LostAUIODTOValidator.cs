/*
 * FluentValidation rules for the ticket form. A reason for not visiting is always required, and
 * several reasons then make their own follow-up fields mandatory. Fields tied to reasons that were
 * not chosen go unchecked.
 */
using FluentValidation;
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Serialization;
using Tickets.Shared.Enums;
using Tickets.Shared.Enums.LostAUIO;
using ShiftSoftware.ShiftEntity.Model.HashIds;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using ShiftSoftware.ShiftEntity.Model;

namespace Tickets.Shared.DTOs.LostAUIO
{
    public class LostAUIODTOValidator : AbstractValidator<LostAUIODTO>
    {
        public LostAUIODTOValidator()
        {
            // Every ticket must carry a reason; NA is the unset enum value and is rejected here,
            // so the follow-up rules below can branch on it.
            RuleFor(x => x.ReasonForNotVisiting).Must(x => x != CustomerNotVisitingReasons.NA).WithMessage("Select a Reason for Not Visiting");
            // A sub-reason is demanded only when the customer couldn't be reached; for other
            // reasons NA is accepted.
            RuleFor(x => x.CustomerNotReachedReason).Must(x => x != CustomerNotReachedReasons.NA).When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.CustomerCantBeReached).WithMessage("Select a Reason why the Customer wasn't reached");

            // Sold vehicle requires a new vehicle type other than NA, and the new customer's name,
            // phone and address must be non-empty. All four rules share one When, so they apply
            // together.
            RuleFor(x => x.NewVehicleType).Must(x => x != NewVehicleTypes.NA).When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.SoldVehicle).WithMessage("Select new Vehicle Type");
            RuleFor(x => x.NewCustomerName).NotEmpty().When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.SoldVehicle).WithMessage("Required");
            RuleFor(x => x.NewCustomerPhone).NotEmpty().When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.SoldVehicle).WithMessage("Required");
            RuleFor(x => x.NewCustomerAddress).NotEmpty().When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.SoldVehicle).WithMessage("Required");

            // Only the quality-issues reason demands a category; other reasons accept NA.
            RuleFor(x => x.QualityIssueCategory).Must(x => x != QualityIssueCategories.NA).When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.QualtiyIssues).WithMessage("Select a Quality Issue Category");

            // Distance asks for a location. Price and part availability share one rule, so either
            // reason requires a service type.
            RuleFor(x => x.CurrentLocation).NotEmpty().When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.Distance).WithMessage("Provide Current Location");
            RuleFor(x => x.ServiceType).NotEmpty().When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.ServicePrice || x.ReasonForNotVisiting == CustomerNotVisitingReasons.PartAvailabilty).WithMessage("Provide Service Type");

            // NotEmpty also rejects whitespace. For example, with reason Others and Details " ",
            // the check fails with "Provide Details", while the same blank Details passes under
            // Distance.
            RuleFor(x => x.Details).NotEmpty().When(x => x.ReasonForNotVisiting == CustomerNotVisitingReasons.NotInterested || x.ReasonForNotVisiting == CustomerNotVisitingReasons.ServiceDelay || x.ReasonForNotVisiting == CustomerNotVisitingReasons.Others).WithMessage("Provide Details");


        }
    }

    /// <summary>
    /// Ticket-id converter used by the list and event-list DTOs, with the same base arguments as
    /// the other ticket converters.
    /// </summary>
    public class _LostAUIOHashId : JsonHashIdConverterAttribute<_LostAUIOHashId>
    {
        public _LostAUIOHashId() : base(5, null, null, false)
        {
        }
    }
}
