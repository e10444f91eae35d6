/*
 * Color placements, Exterior 1 and Interior 2, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ColorTypeEnum
    {
        Exterior = 1,
        Interior = 2,
    }
}
