using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    /// <summary>
    /// Sources are grouped by their type.
    /// </summary>
    public enum SourceTypeEnum
    {
        /// <summary>
        /// Values are fixed from 1 to 8.
        /// </summary>
        Other = 1,
        Print = 2,
        TV = 3,
        Radio = 4,
        Internet = 5,
        Mailing = 6,
        Phone = 7,
        [Description("Data Import")]
        DataImport = 8
    }
}
