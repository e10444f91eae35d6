/*
 * Shares values 1 to 5 with the like-named members of DealTypeEnum and adds All at 6.
 */
namespace SeldeRel.Domain.Enums
{
    public enum DisplayedDealTypeEnum
    {
        Retail = 1,
        Lease = 2,
        Cash = 3,
        Wholesale = 4,
        Balloon = 5,
        All = 6,
    }
}
