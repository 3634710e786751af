/*
 * Carries a status change for one or more tickets, with a description and an action, and validates
 * it with FluentValidation.
 */
using FluentValidation;
using ShiftSoftware.ShiftEntity.Model.Dtos;
using System.Text.Json.Serialization;
using Tickets.Shared.DTOs.SSC;
using Tickets.Shared.Enums;

namespace Tickets.Shared.DTOs.Shared;

public class UpdateTicketStatusDTO : ShiftEntityViewAndUpsertDTO
{
    /// <summary>
    /// ID is converted with the SSC id attribute whatever TicketType holds.
    /// </summary>
    [_SSCHashId]
    public override string ID { get; set; }
    /// <summary>
    /// JsonIgnore keeps TicketType out of System.Text.Json payloads, so the VOC rule below only
    /// applies when server code sets it.
    /// </summary>
    [JsonIgnore]
    public string TicketType { get; set; }
    public List<string> Ids { get; set; } = new List<string>();
    public TicketStatuses NewStatus { get; set; }
    public string Description { get; set; }
    public TicketActions TicketAction { get; set; }
}
public class UpdateTicketStatusDTOValidator : AbstractValidator<UpdateTicketStatusDTO>
{
    public UpdateTicketStatusDTOValidator()
    {
        // Rejects the enum's zero value, so a request that omits NewStatus fails validation.
        RuleFor(x => x.NewStatus)
            .Must(x => x != 0)
            .WithMessage("New Status is Required.");

        // The comparison is exact and case-sensitive, so a TicketType of "voc" skips this rule.
        RuleFor(x => x.TicketAction)
            .NotEqual(TicketActions.NotApplicable)
            .When(x => x.TicketType == "VOC")
            .WithMessage("Ticket Action is required for VOC");
    }
}
