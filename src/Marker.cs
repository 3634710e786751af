/*
 * Declares an empty class with no members, fields or behavior.
 */
namespace Tickets.Shared
{
    public class Marker
    {
    }
}
