/*
 * Gross kinds valued 1 to 3, with spaced Description text for display.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum GrossTypeEnum
    {
        [Description("Total Gross")]
        TotalGross = 1,
        [Description("Front Gross")]
        FrontGross = 2,
        [Description("Back Gross")]
        BackGross = 3,
    }
}
