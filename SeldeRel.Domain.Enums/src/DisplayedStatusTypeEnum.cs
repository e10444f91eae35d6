/*
 * Status filter choices valued 1 to 10. All, Active, Finished and Unfinished follow the single
 * statuses.
 */
namespace SeldeRel.Domain.Enums
{
    public enum DisplayedStatusTypeEnum
    {
        New = 1,
        Working = 2,
        Finance = 3,
        Sold = 4,
        Delivered = 5,
        Lost = 6,
        All = 7,
        Active = 8,
        Finished = 9,
        Unfinished = 10,
    }
}
