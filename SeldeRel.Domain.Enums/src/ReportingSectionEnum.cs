/*
 * Inventory is set to 1, and Dashboard follows implicitly as 2.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ReportingSectionEnum
    {
        Inventory = 1,
        Dashboard
    }
}
