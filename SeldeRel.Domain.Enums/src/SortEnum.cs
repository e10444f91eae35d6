/*
 * Sort directions 1 and 2, whose labels are the lowercase words 'asc' and 'desc' rather than
 * title-case text.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum SortEnum
    {
        [Description("asc")]
        Asc  = 1,

        [Description("desc")]
        Desc  = 2
    }
}
