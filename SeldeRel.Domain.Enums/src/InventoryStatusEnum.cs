/*
 * Stock status codes 1, 2 and 4 with display labels; 3 is unused, and 0, the default of an unset
 * field, names no member.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum InventoryStatusEnum
    {
        [Description("On Order")]
        OnOrder     = 1,
        [Description("In Inventory")]
        InInventory = 2,
        [Description("Sold")]
        Sold        = 4
    }
}
