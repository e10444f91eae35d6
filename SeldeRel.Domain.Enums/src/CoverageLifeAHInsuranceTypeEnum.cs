/*
 * Four lowercase members valued 1 to 4. They have no Description, so GetDescription returns each
 * name as written.
 */
namespace SeldeRel.Domain.Enums
{
    public enum CoverageLifeAHInsuranceTypeEnum
    {
        add = 1,
        these = 2,
        correctly = 3,
        sometime = 4,
    }
}
