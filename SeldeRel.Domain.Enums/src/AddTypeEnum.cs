/*
 * Add positions, Back 1 and Front 2; 0 has no member.
 */
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum AddTypeEnum
    {
        Back = 1,
        Front = 2,
    }
}
