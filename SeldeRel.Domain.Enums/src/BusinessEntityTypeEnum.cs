/*
 * Business entity kinds valued 1 to 9. None has Description text, so GetDescription returns the
 * member name.
 */
namespace SeldeRel.Domain.Enums
{
    public enum BusinessEntityTypeEnum
    {
        Person = 1,
        Books = 2,
        Organization = 3,
        Bank = 4,
        Employer = 5,
        CoverageProvider = 6,
        InsuranceAgent = 7,
        LifeAHCompany = 8,
        LienHolder = 9,
    }
}
