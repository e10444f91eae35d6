/*
 * Bank address roles valued 1 to 3, each with spaced Description text.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum BanksAddressTypeEnum
    {
        [Description("Finance Company")]
        FinanceCompany = 1,
        [Description("Lien Holder")]
        LienHolder = 2,
        [Description("Loss Payee")]
        LossPayee = 3,
    }
}
