/*
 * Gives a ticket nullable LeadSequence and CustomerMagic values plus a LeadStatus string.
 */
namespace Tickets.Shared.DTOs
{
    public interface ITicketIsADigitalLead
    {
        long? LeadSequence { get; set; }
        string LeadStatus { get; set; }
        long? CustomerMagic { get; set; }
    }
}
