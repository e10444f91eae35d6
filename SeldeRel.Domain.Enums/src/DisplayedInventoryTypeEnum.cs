/*
 * Inventory filter choices: New 1, Used 2 and All 3.
 */
namespace SeldeRel.Domain.Enums
{
    public enum DisplayedInventoryTypeEnum
    {
        New = 1,
        Used = 2,
        All = 3,
    }
}
