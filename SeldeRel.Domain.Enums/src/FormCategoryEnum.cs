/*
 * Form categories valued 1 to 4, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum FormCategoryEnum
    {
        Up = 1,
        Deal = 2,
        Menu = 3,
        Customer = 4
    }
}
