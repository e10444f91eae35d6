/*
 * Feature kinds 1 and 2, with spaced Description text for display.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum ApplicationFeatureTypeEnum
    {
        [Description("Menu Selling")]
        MenuSelling = 1,
        [Description("Extended Deal Limits")]
        ExtendedDealLimits = 2,
    }
}
