/*
 * Menu product kinds coded 1 to 7, in alphabetical order of name.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum MenuProductTypeEnum
    {
        /// <summary>
        /// The label 'A&amp;H' keeps the ampersand that the identifier AH cannot hold.
        /// </summary>
        [Description("A&H")]
        AH          = 1,
        [Description("Back Add")]
        BackAdd     = 2,
        [Description("GAP")]
        Gap         = 3,
        [Description("Life")]
        Life        = 4,
        [Description("Maintenance")]
        Maintenance = 5,
        [Description("Service")]
        Service     = 6,
        [Description("Warranty")]
        Warranty    = 7
    }
}
