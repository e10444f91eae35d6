/*
 * Front gross display modes: Full at 1, then three combinations of hiding or showing the dealer
 * pack and holdback at 2 to 4.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum FrontGrossTypeEnum
    {
        Full = 1,
        HideDealerPackHideHoldback = 2,
        HideDealerPackShowHoldback = 3,
        ShowDealerPackHideHoldback = 4,
    }
}
