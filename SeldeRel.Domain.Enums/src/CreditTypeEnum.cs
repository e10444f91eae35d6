/*
 * Credit kinds valued 1 to 3, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum CreditTypeEnum
    {
        Applicant = 1,
        CoApplicant = 2,
        Joint = 3
    }
}
