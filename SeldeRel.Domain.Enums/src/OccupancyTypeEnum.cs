/*
 * Invalid is 0, the default of an unset field, and is tagged IgnoreEnum; Own through Other count
 * up implicitly from 1 to 5.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum OccupancyTypeEnum
    {
        [IgnoreEnum]
        Invalid = 0,
        Own,
        Rent,
        Buying,
        Parents,
        Other
    }
}
