/*
 * Marital status codes 1 to 4 in alphabetical order of name, with no member for 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum MaritalStatusEnum
    {
        Divorced = 1,
        Married = 2,
        Single = 3,
        Widowed = 4
    }
}
