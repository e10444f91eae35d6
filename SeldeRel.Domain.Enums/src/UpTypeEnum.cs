/*
 * Kinds of up by how it arrives, each with a display label in a Description attribute.
 */
using System.ComponentModel;
namespace SeldeRel.Domain.Enums
{
    public enum UpTypeEnum
    {
        [Description("Walk-In")]
        WalkIn = 1,
        [Description("Phone Up")]
        PhoneUp = 2,
        [Description("Internet Up")]
        InternetUp = 3,
        [Description("Other")]
        Other = 4
    }
}
