/*
 * Applicant roles valued 1 to 4. GetDescription returns "Co-Applicant" for CoApplicant and
 * "Organization Rep" for OrganizationRepresentative, and description lookups need that exact text.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum ApplicantTypeEnum
    {
        [Description("Applicant")]
        Applicant = 1,
        [Description("Co-Applicant")]
        CoApplicant = 2,
        [Description("Organization")]
        Organization = 3,
        [Description("Organization Rep")]
        OrganizationRepresentative = 4
    }
}
