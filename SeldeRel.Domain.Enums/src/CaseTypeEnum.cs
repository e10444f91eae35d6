/*
 * Case categories valued 1 to 4, with no member at 0.
 */
namespace SeldeRel.Domain.Enums
{
    public enum CaseTypeEnum
    {
        Legal = 1,
        TechnicalAnalysis = 2,
        CustomerRelations = 3,
        BetterBusiness = 4
    }
}
