/*
 * Gives each parameter kind a code from 1 to 14, a display label in Description and a short key
 * string in a KeyValue attribute. Each member therefore carries both the text shown to people and
 * a separate key text, and the two are kept apart.
 */
using SeldeRel.Domain.EnumUtilities;
using System;
using System.ComponentModel;

namespace SeldeRel.Domain.Enums
{
    public enum ParameterTypeEnum
    {
        [KeyValue("appSSN")]
        [Description("Applicant SSN")]
        ApplicantSSN = 1,

        [Description("Books Id")]
        [KeyValue("bksId")]
        BooksId = 2,

        [KeyValue("coAppSSN")]
        [Description("Co-Applicant SSN")]
        CoApplicantSSN = 3,

        [Description("Company Id")]
        [KeyValue("coId")]
        CompanyId = 4,

        [Description("Customer Id")]
        [KeyValue("custId")]
        CustomerId = 5,

        [Description("Desk Id")]
        [KeyValue("dskId")]
        DeskId = 6,

        /// <summary>
        /// Key strings are not uniform in casing: EndDate, StartDate and Type begin with a capital
        /// and the rest begin in lower case, so no single rule turns member names into keys.
        /// </summary>
        [Description("End Date")]
        [KeyValue("EndDate")]
        EndDate = 7,

        [KeyValue("frontGrossType")]
        [Description("Front Gross Type")]
        FrontGrossType = 8,

        [Description("Show Dealer Pack")]
        [KeyValue("showDealerPack")]
        ShowDealerPack = 9,

        [KeyValue("showHoldback")]
        [Description("Show Holdback")]
        ShowHoldback = 10,

        [KeyValue("StartDate")]
        [Description("Start Date")]
        StartDate = 11,

        /// <summary>
        /// The key for InventoryStatus is the bare word 'Type', which shares nothing with the
        /// member name.
        /// </summary>
        [Description("Inventory Status")]
        [KeyValue("Type")]
        InventoryStatus = 12,

        [KeyValue("userName")]
        [Description("User Name")]
        UserName = 13,

        [Description("Use Snapshot")]
        [KeyValue("useSnp")]
        UseSnapshot = 14
    }
}
