/*
 * Inventory view choices, Search 1 and Filter 2.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum DefaultInventoryViewEnum
    {
        [Description("Search")]
        Search = 1,
        [Description("Filter")]
        Filter = 2,
    }
}
