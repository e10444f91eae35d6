/*
 * Contact methods valued 1 to 8, with NA at 9 rather than 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum ContactMethodEnum
    {
        WorkPhone = 1,
        HomePhone = 2,
        CellPhone = 3,
        Fax = 4,
        WorkEmail = 5,
        PersonalEmail = 6,
        USMail = 7,
        Other = 8,
        NA = 9
    }
}
