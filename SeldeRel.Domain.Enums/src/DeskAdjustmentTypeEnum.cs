/*
 * Desk adjustment sides, FrontAdjustment 1 and BackAdjustment 2.
 */
namespace SeldeRel.Domain.Enums
{
    public enum DeskAdjustmentTypeEnum
    {
        FrontAdjustment = 1,
        BackAdjustment = 2,
    }
}
