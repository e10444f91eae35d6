/*
 * Seven additional-tax adjustment kinds whose Description text, returned by
 * EnumHelper.GetDescription, spells each name out with spaces. The first six pair In Payment with
 * Not In Payment for up-front, cap-reduction and additional tax. AdditionalTax, at 7, has no pair.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum AccountingAdjustmentAdditionalTaxTypeEnum
    {
        [Description("Up Front Tax In Payment")]
        UpFrontTaxInPayment = 1,
        [Description("Up Front Tax Not In Payment")]
        UpFrontTaxNotInPayment = 2,
        [Description("Tax On Cap Reduction In Payment")]
        TaxOnCapReductionInPayment = 3,
        [Description("Tax On Cap Reduction Not In Payment")]
        TaxOnCapReductionNotInPayment = 4,
        [Description("Additional Tax In Payment")]
        AdditionalTaxInPayment = 5,
        [Description("Additional Tax Not In Payment")]
        AdditionalTaxNotInPayment = 6,
        [Description("Additional Tax")]
        AdditionalTax = 7,
    }
}
