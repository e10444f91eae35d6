/*
 * Primary, secondary, or both; the combined value 3 equals 1 plus 2, though no Flags attribute is
 * set.
 */
using System.ComponentModel;
namespace SeldeRel.Domain.Enums
{
    public enum TitleOrderTypeEnum
    {
        [Description("Primary")]
        Primary = 1,
        [Description("Secondary")]
        Secondary = 2,
        [Description("Primary and Secondary")]
        PrimaryAndSecondary = 3
    }
}
