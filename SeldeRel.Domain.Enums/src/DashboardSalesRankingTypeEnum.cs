/*
 * Ranking groupings where Source is 0 and therefore the default value.
 */
namespace SeldeRel.Domain.Enums
{
    public enum DashboardSalesRankingTypeEnum
    {
        Source = 0,
        SalesPerson = 1,
    }
}
