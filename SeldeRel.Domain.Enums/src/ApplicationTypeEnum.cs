/*
 * Application makeups valued 1 to 3; 0 has no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ApplicationTypeEnum
    {
        Applicant = 1,
        ApplicantWithCoApplicant = 2,
        OrganizationWithRepresentative = 3
    }
}
