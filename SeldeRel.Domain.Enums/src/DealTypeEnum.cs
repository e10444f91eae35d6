/*
 * Deal kinds valued 1 to 5. Invalid, at 0, carries IgnoreEnum and is the default.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum DealTypeEnum
    {
        [IgnoreEnum]
        Invalid = 0,
        Retail = 1,
        Lease = 2,
        Cash = 3,
        Wholesale = 4,
        Balloon = 5,
    }
}
