/*
 * Deal search fields valued 1 to 3. GetDescription returns the Description text, such as "VIN
 * (Last 6)" for VinNumber.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum AdvancedDealSearchTypeEnum
    {
        [Description("Deal Number")]
        DealNumber = 1,
        [Description("Stock Number")]
        StockNumber = 2,
        [Description("VIN (Last 6)")]
        VinNumber = 3
    }
}
