/*
 * Three life types coded 1 to 3; the labels add a hyphenated 'Gross' or 'Net' qualifier to the two
 * decreasing forms.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum LifeAHLifeTypeEnum
    {
        [Description("Decreasing - Gross")]
        DecreasingGross = 1,

        [Description("Decreasing - Net")]
        DecreasingNet = 2,

        [Description("Level")]
        Level = 3,
    }
}
