/*
 * Lists eight US time zones, pairing each display label in a Description attribute with a key in a
 * KeyValue attribute.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;
namespace SeldeRel.Domain.Enums
{
    /// <summary>
    /// Numbering starts at one, so a default value of zero matches no zone.
    /// </summary>
    public enum TimeZoneEnum
    {
        /// <summary>
        /// Keys follow Windows time zone identifiers, whose Standard Time names also cover daylight
        /// saving periods.
        /// </summary>
        [Description("Eastern")]
        [KeyValue("Eastern Standard Time")]
        Eastern = 1,

        /// <summary>
        /// Indiana and Arizona have their own Windows keys, apart from their parent zones.
        /// </summary>
        [Description("Eastern - Indiana")]
        [KeyValue("US Eastern Standard Time")]
        EasternIndiana = 2,

        [Description("Centeral")]
        [KeyValue("Central Standard Time")]
        Central = 3,

        [Description("Mountain")]
        [KeyValue("Mountain Standard Time")]
        Mountain = 4,

        [Description("Mountain - Arizona")]
        [KeyValue("US Mountain Standard Time")]
        MountainArizona = 5,

        [Description("Pacific")]
        [KeyValue("Pacific Standard Time")]
        Pacific = 6,

        [Description("Alaska")]
        [KeyValue("Alaskan Standard Time")]
        Alaska = 7,

        [Description("Hawaii")]
        [KeyValue("Hawaiian Standard Time")]
        Hawaii = 8
    }
}
