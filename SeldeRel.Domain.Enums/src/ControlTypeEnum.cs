/*
 * Members carry Description text that GetDescription returns in place of their one-letter names;
 * values run 1 to 3.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum ControlTypeEnum
    {
        [Description("Stock Number")]
        S = 1,
        [Description("VIN")]
        V = 2,
        [Description("Name")]
        N = 3,
    }
}
