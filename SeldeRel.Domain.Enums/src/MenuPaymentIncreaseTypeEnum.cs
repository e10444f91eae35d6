/*
 * Codes 1 to 4 for how a menu payment increase is expressed: no amounts, or an amount per day,
 * week or month, each with a display label.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum MenuPaymentIncreaseTypeEnum
    {
        [Description("No Amounts")]
        NoAmounts       = 1,
        [Description("Amount per Day")]
        AmountPerDay    = 2,
        [Description("Amount per Week")]
        AmountPerWeek   = 3,
        [Description("Amount per Month")]
        AmountPerMonth  = 4
    }
}
