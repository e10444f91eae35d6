/*
 * Report accessibility levels coded 1 to 3 with no labels; the default 0 names no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ReportAccessibilityTypeEnum
    {
        Canned = 1,
        Optional = 2,
        Custom = 3
    }
}
