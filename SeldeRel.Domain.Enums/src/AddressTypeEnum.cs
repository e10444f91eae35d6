/*
 * Address kinds where Invalid is 0, the default, and carries no IgnoreEnum.
 */
namespace SeldeRel.Domain.Enums
{
    public enum AddressTypeEnum
    {
        Invalid = 0,
        Physical = 1,
        Mailing = 2,
        Garage = 3,
        Previous = 4,
        Work = 5
    }
}
