/*
 * Gender choices valued 1 to 3, with NA at 3.
 */
namespace SeldeRel.Domain.Enums
{
    public enum GenderEnum
    {
        Male = 1,
        Female = 2,
        NA = 3
    }
}
