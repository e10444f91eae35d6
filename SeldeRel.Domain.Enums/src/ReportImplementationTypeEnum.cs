/*
 * Report implementation kinds coded 1 to 3 without labels; 0 names no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ReportImplementationTypeEnum
    {
        SSRS = 1,
        Crystal = 2,
        CrystalMDB = 3
    }
}
