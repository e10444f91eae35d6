/*
 * Retro and non-retro choices, coded 1 and 2, each with a display label.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum LifeAHAHTypeEnum
    {
        [Description("Retro")]
        Retro = 1,

        [Description("Non Retro")]
        NonRetro = 2
    }
}
