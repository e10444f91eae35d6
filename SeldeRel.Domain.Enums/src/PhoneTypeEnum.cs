/*
 * Phone kinds coded 1 to 4, with labels that add 'Number' to each name, for example Cell shown as
 * 'Cell Number'.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum PhoneTypeEnum
    {
        [Description("Work Number")]
        Work = 1,

        [Description("Cell Number")]
        Cell = 2,

        [Description("Fax Number")]
        Fax = 3,

        [Description("Home Number")]
        Home = 4
    }
}
