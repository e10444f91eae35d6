/*
 * Email kinds with a single member, ForgotPassword, at 1.
 */
namespace SeldeRel.Domain.Enums
{
    public enum EmailTypeEnum
    {
        ForgotPassword = 1,
    }

}
