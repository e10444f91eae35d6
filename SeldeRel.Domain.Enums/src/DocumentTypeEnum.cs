/*
 * Document kinds with a single member, HeadShotImage, at 1.
 */
namespace SeldeRel.Domain.Enums
{
    public enum DocumentTypeEnum
    {
        HeadShotImage = 1,
    }
}
