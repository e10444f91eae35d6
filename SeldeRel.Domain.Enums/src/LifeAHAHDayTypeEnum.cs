/*
 * By implicit numbering Seven is 1, Fourteen 2 and ThirtyDay 3; the day count appears only in the
 * Description text, not in the value.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum LifeAHAHDayTypeEnum
    {
        [Description("7")]
        Seven = 1,

        [Description("14")]
        Fourteen,

        [Description("30")]
        ThirtyDay
    }
}
