/*
 * Codes 1 to 10 for the deal amounts a menu can disclose, each with a spaced display label.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum MenuDiscloseAmountTypeEnum
    {
        [Description("Selling Price")]
        SellingPrice    = 1,
        [Description("Base Payment")]
        BasePayment     = 2,
        [Description("Trade Allowance")]
        TradeAllowance  = 3,
        [Description("Original Term")]
        OriginalTerm    = 4,
        [Description("Trade Payoff")]
        TradePayoff     = 5,
        [Description("Amount Financed")]
        AmountFinanced  = 6,
        [Description("Down Payment")]
        DownPayment     = 7,
        /// <summary>
        /// The identifier says only MoneyFactor, but the label shown is 'APR/Money Factor', so the
        /// displayed text names both under one code.
        /// </summary>
        [Description("APR/Money Factor")]
        MoneyFactor     = 8,
        [Description("Rebate")]
        Rebate          = 9,
        [Description("Deal Type")]
        DealType        = 10
    }
}
