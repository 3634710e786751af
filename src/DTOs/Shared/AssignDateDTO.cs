/*
 * Pairs one assigned date with the list of ids it targets.
 */
namespace Tickets.Shared.DTOs.Shared;

public class AssignDateDTO
{
    public DateTimeOffset AssignedDate { get; set; }
    public List<string> Ids { get; set; }
}
