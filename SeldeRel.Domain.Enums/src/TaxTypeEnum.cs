/*
 * Numbers three tax slots, with display labels held in Description attributes.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;
namespace SeldeRel.Domain.Enums
{
    public enum TaxTypeEnum
    {
        /// <summary>
        /// Zero is the default of an unset field, so it names no tax.
        /// </summary>
        [IgnoreEnum]
        Invalid = 0,
        [Description("Tax 1")]
        Tax1 = 1,
        [Description("Tax 2")]
        Tax2 = 2,
        [Description("Tax 3")]
        Tax3 = 3
    }
}
