/*
 * Application areas valued 1 to 10. Invalid, at 0, carries IgnoreEnum, so IsIgnored is true for it
 * alone.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum ApplicationAreaEnum 
    {
        [IgnoreEnum]
        Invalid = 0,
        Administration = 1,
        Customer = 2,
        Employee = 3,
        Inventory = 4,
        Up = 5,
        Deal = 6,
        Dashboard = 7,
        Traffic = 8,
        Sales = 9,
        DealMisc = 10,
    }
}
