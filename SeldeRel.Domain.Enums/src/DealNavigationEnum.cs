/*
 * Deal screen sections valued 1 to 25. Several members share display text, and
 * GetEnumByDescription returns the lowest value whose text matches.
 */
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum DealNavigationEnum
    {
        /// <summary>
        /// Information, at 2, has no Description, so its text is also "Information". A lookup by
        /// that text therefore yields InformationStatic, at 1.
        /// </summary>
        [Description("Information")]
        InformationStatic = 1,
        Information = 2,
        Applicant = 3,
        Insurance = 4,
        Vehicle = 5,
        Trade = 6,
        Activities = 7,

        [Description("Up Forms")]
        UpForms = 8,

        /// <summary>
        /// DeskStatic and Desk both show "Desking". A lookup by that text returns DeskStatic, at 9,
        /// and never Desk.
        /// </summary>
        [Description("Desking")]
        DeskStatic = 9,
        [Description("Desking")]
        Desk = 10,
        [Description("Front End")]
        DeskFrontEnd = 11,
        [Description("Taxes")]
        DeskTaxes = 12,
        [Description("Fees")]
        DeskFees = 13,
        [Description("Back Adds")]
        DeskBackAdds = 14,
        [Description("Coverage")]
        DeskCoverage = 15,
        [Description("Life A&H")]
        DeskLifeAH = 16,
        [Description("Inception")]
        DeskInception = 17,
        [Description("Mileage")]
        DeskMileage = 18,
        [Description("Roll")]
        DeskRoll = 19,
        Integrations = 20,
        Menu = 21,
        [Description("Deal Forms")]
        Forms = 22,
        Recap = 23,
        [Description("Gross")]
        RecapGross = 24,
        [Description("Commission")]
        RecapCommission = 25,
    }
}
