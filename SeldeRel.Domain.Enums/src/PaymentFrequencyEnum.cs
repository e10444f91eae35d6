/*
 * Payment frequencies coded 1 to 8 with labels; Invalid is 0, the value an unset field holds, and
 * carries IgnoreEnum instead of a Description.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum PaymentFrequencyEnum
    {
        [IgnoreEnum]
        Invalid = 0,

        [Description("Weekly")]
        Weekly = 1,

        [Description("Bi Weekly")]
        BiWeekly = 2,

        [Description("Monthly")]
        Monthly = 3,

        [Description("Semi Monthly")]
        SemiMonthly = 4,

        [Description("Yearly")]
        Yearly = 5,

        [Description("Semi Yearly")]
        SemiYearly = 6,

        [Description("One Pay")]
        OnePay = 7,

        [Description("Ford Flex Buy")]
        FordFlexBuy = 8
    }
}
