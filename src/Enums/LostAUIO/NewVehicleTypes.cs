/*
 * Whether a new vehicle is Toyota or not; NA is the zero default.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums.LostAUIO
{
    public enum NewVehicleTypes
    {
        [Description("N/A")]
        NA = 0,
        [Description("Toyota")]
        Toyota = 1,
        [Description("Non-Toyota")]
        NonToyota = 2
    }
}
