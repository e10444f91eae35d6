/*
 * Sale classes New, Used and Other coded 1 to 3; 0 names no member.
 */
namespace SeldeRel.Domain.Enums
{
    public enum SaleClassTypeEnum
    {
        New =1,
        Used =2,
        Other =3
    }
}
