/*
 * Fee categories where Unknown is 0, the default, and carries no IgnoreEnum.
 */
namespace SeldeRel.Domain.Enums
{
    public enum FeeCategoryEnum
    {
        Unknown = 0,
        LocalFee = 1,
        LicenseFee = 2,
        BankFee = 3
    }
}
