/*
 * Ancillary debits 1 to 7 hold values 1 to 7, and ancillary credits 1 to 7 hold 8 to 14. Credit n
 * is therefore stored as n + 7; for example, AncillaryCredit3 is 10. Each Description repeats the
 * name with spaces, which is the exact text GetDescription returns and GetEnumByDescription must
 * be given.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum AccountingAncillaryAdjustmentTypeEnum
    {
        [Description("Ancillary Debit 1")]
        AncillaryDebit1 = 1,
        [Description("Ancillary Debit 2")]
        AncillaryDebit2 = 2,
        [Description("Ancillary Debit 3")]
        AncillaryDebit3 = 3,
        [Description("Ancillary Debit 4")]
        AncillaryDebit4 = 4,
        [Description("Ancillary Debit 5")]
        AncillaryDebit5 = 5,
        [Description("Ancillary Debit 6")]
        AncillaryDebit6 = 6,
        [Description("Ancillary Debit 7")]
        AncillaryDebit7 = 7,
        [Description("Ancillary Credit 1")]
        AncillaryCredit1 = 8,
        [Description("Ancillary Credit 2")]
        AncillaryCredit2 = 9,
        [Description("Ancillary Credit 3")]
        AncillaryCredit3 = 10,
        [Description("Ancillary Credit 4")]
        AncillaryCredit4 = 11,
        [Description("Ancillary Credit 5")]
        AncillaryCredit5 = 12,
        [Description("Ancillary Credit 6")]
        AncillaryCredit6 = 13,
        [Description("Ancillary Credit 7")]
        AncillaryCredit7 = 14
    }
}
