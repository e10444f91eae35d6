/*
 * Customer search modes valued 1 to 5, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum CustomerSearchTypeEnum
    {
        LastEightOfVin = 1,
        LastNamePlusZip = 2,
        LastNameCityAndState = 3,
        CompanyName = 4,
        PhoneNumber = 5
    }
}
