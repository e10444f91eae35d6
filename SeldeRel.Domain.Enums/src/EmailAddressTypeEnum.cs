/*
 * Email address kinds, Personal 1 and Work 2.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum EmailAddressTypeEnum
    {
        Personal = 1,
        Work = 2
    }
}
