/*
 * Marks inventory as new or used, coded 1 and 2; the default value 0 matches neither member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum InventoryTypeEnum
    {
        New = 1,
        Used = 2
    }
}
