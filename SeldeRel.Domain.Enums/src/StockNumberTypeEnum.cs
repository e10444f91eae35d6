/*
 * Invalid is 0 and has neither Description nor IgnoreEnum, unlike the other three members, which
 * all carry labels.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum StockNumberTypeEnum
    {
        Invalid         = 0,
        [Description("Manual")]
        Manual          = 1,
        [Description("Last Six of VIN")]
        LastSixOfVin    = 2,
        [Description("ABC")]
        Abc             = 3
    }
}
