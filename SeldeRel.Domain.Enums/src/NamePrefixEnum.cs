/*
 * Name prefixes coded 1 to 6 with no display labels, so the identifiers are the only text.
 */
namespace SeldeRel.Domain.Enums
{
    public enum NamePrefixEnum
    {
        Mr = 1,
        Mrs = 2,
        Ms = 3,
        Dr = 4,
        Sir = 5,
        Miss = 6

    }
}
