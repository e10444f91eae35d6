/*
 * Bank calculation methods, where Invalid, at 0, carries IgnoreEnum. Descriptions differ from the
 * names: MoneyFactor shows "Standard" and MoneyFactorAlternate shows "Alternate", so description
 * lookups need those words.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum BankCalculationTypeEnum
    {
        [IgnoreEnum]
        Invalid = 0,
        [Description("Standard")]
        MoneyFactor = 1,
        [Description("GM")]
        GM = 2,
        [Description("Ford")]
        Ford = 3,
        [Description("Hyundai")]
        Hyundai = 4,
        [Description("Alternate")]
        MoneyFactorAlternate = 5,
    }
}
