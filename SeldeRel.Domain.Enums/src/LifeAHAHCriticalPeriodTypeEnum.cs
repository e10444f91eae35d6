/*
 * Only None is numbered explicitly, and later members count up from it: TwentyFourMonth is 2,
 * ThirtySixMonth 3 and FourtyEightMonth 4, so inserting a member shifts every member after it.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum LifeAHAHCriticalPeriodTypeEnum
    {
        [Description("None")]
        None = 1,

        [Description("24 Month")]
        TwentyFourMonth,

        [Description("36 Month")]
        ThirtySixMonth,

        [Description("48 Month")]
        FourtyEightMonth
    }
}
