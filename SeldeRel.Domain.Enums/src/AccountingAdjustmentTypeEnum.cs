/*
 * Adjustment kinds whose Description text is what GetDescription returns and what
 * GetEnumByDescription must match. The number in a Credit or Debit name is not its value: Credit5
 * is 6 and Debit2 is 11. Credits take 6 to 10 and debits take 11 to 17, so stored data holds these
 * values, not the named numbers.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum AccountingAdjustmentTypeEnum
    {
        [Description("Sales Tax")]
        SalesTax = 1,
        [Description("Other Tax")]
        OtherTax = 2,
        [Description("Bank Pays Taxes")]
        BankPaysTaxes = 3,
        [Description("State Fees")]
        StateFees = 4,
        [Description("Misc Income")]
        MiscIncome = 5,
        [Description("Credit 5")]
        Credit5 = 6,
        [Description("Credit 6")]
        Credit6 = 7,
        [Description("Credit 7")]
        Credit7 = 8,
        [Description("Credit 8")]
        Credit8 = 9,
        [Description("Credit 9")]
        Credit9 = 10,
        [Description("Debit 2")]
        Debit2 = 11,
        [Description("Debit 4")]
        Debit4 = 12,
        [Description("Debit 5")]
        Debit5 = 13,
        [Description("Debit 6")]
        Debit6 = 14,
        [Description("Debit 7")]
        Debit7 = 15,
        [Description("Debit 8")]
        Debit8 = 16,
        [Description("Debit 9")]
        Debit9 = 17
    }
}
