/*
 * Kinds of vehicle quotation request, numbered 1 to 4, covering purchase, sale and trade-in.
 */
using System.ComponentModel;

namespace Tickets.Shared.Enums
{
    public enum VehicleQuotationTypes:int
    {
        [Description("New Vehicle Purchase")]
        NewVehiclePurchase = 1,
        [Description("Used Car Purchase")]
        UsedCarPurchase = 2,
        [Description("Sell Vehicle")]
        SellVehicle = 3,
        [Description("Trade In")]
        TradeIn = 4,
    }
}
