/*
 * Bank reserve calculation methods valued 1 to 8. The ratio variants sit at 1 and 4 to 6, and the
 * payment variants at 7 and 8. Descriptions contain spaces and a hyphen, as in "Ratio Method -
 * APR", and GetEnumByDescription compares them exactly, including case and spacing.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum BankReserveCalculationTypeEnum
    {
        [Description("Ratio Method")]
        RatioMethod = 1,
        [Description("Percent of Finance Method")]
        PercentOfFinanceMethod = 2,
        [Description("Percent of Finance Charge Method")]
        PercentOfFinanceChargeMethod = 3,
        [Description("Ratio Method - APR")]
        RatioMethodAPR = 4,
        [Description("Ratio Method - Effective APR")]
        RatioMethodEffectiveAPR = 5,
        [Description("Ratio Method - Spread APR")]
        RatioMethodSpreadAPR = 6,
        [Description("Payment Method - Effective APR")]
        PaymentMethodEffectiveAPR = 7,
        [Description("Payment Method - APR")]
        PaymentMethodAPR = 8,
    }
}
