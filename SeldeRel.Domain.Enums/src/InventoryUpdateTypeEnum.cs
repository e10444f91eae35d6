/*
 * Update scopes coded 1 to 3; an uninitialised field holds 0, which names no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum InventoryUpdateTypeEnum
    {
        Full             = 1,
        Incremental      = 2,
        DailyIncremental = 3
    }
}
