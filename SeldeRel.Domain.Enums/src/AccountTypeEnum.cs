/*
 * Account kinds valued 1 to 3; the default value 0 has no name.
 */
namespace SeldeRel.Domain.Enums
{
    public enum AccountTypeEnum
    {
        Checking = 1,
        MoneyMarket = 2,
        Savings = 3
    }
}
