/*
 * Coverage provider kinds. Invalid, at 0, carries IgnoreEnum, so IsIgnored is true for it alone.
 * Each other member's Description matches its name.
 */
using SeldeRel.Domain.EnumUtilities;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum CoverageProviderTypeEnum
    {
        [IgnoreEnum]
        Invalid = 0,
        [Description("Gap")]
        Gap = 1,
        [Description("Service")]
        Service = 2,
        [Description("Warranty")]
        Warranty = 3,
        [Description("Maintenance")]
        Maintenance = 4,
    }
}
