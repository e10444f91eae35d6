/*
 * Acquisition sources, Auction 1 and Trade 2, with no member at 0.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum AcquisitionSourceTypeEnum
    {
        Auction = 1,
        Trade = 2
    }
}
