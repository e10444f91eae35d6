/*
 * Audit event kinds for login and session outcomes, valued 1 to 5.
 */
namespace SeldeRel.Domain.Enums
{
    public enum AuditEventTypeEnum
    {

        SuccessfulLogin = 1,
        UnseccessfulLogin = 2,
        UserAccountLocked = 3,
        UserSessionExpired = 4,
        UserFormsAuthenticationExpired= 5

    }
}
