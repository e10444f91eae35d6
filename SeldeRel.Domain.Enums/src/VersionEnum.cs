/*
 * Two version kinds, numbered from one, so zero names neither.
 */
namespace SeldeRel.Domain.Enums
{
    public enum VersionEnum
    {
        CrystalPrintManager = 1,
        CrystalRuntimeEngine = 2
    }
}
