/*
 * Permission values in two groups. Members 1 to 5 carry neither AdminPermissionEnum nor
 * EnumParent. Every member from 10 up carries AdminPermissionEnum. Apart from the roots
 * ViewDealership 10, ViewFormsReports 28 and ViewAdmin 35, each of these also names another
 * member's value through EnumParent, which builds three trees that GetParent walks upward until it
 * returns 0. Some Description texts repeat across trees, and a lookup by such a text resolves to
 * the lower value.
 */
using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    public enum FinancePermissionEnum
    {
        /// <summary>
        /// EditFinishedDeal to ShowInvoice take 1 to 5, so IsAdminPermission is false and GetParent
        /// is 0 for each. No member holds 6 to 9, so for a cast of 7, GetDescription returns "7"
        /// and GetParent returns 0.
        /// </summary>
        [Description("Edit Finished Deal")]
        EditFinishedDeal = 1,
        [Description("Unwind Finished Deal")]
        UnwindFinishedDeal = 2,
        [Description("Show Dealer Pack")]
        ShowDealerPack = 3,
        [Description("Show Holdback")]
        ShowHoldback = 4,
        [Description("Show Invoice")]
        ShowInvoice = 5,


        //Dealer Permissions
        [AdminPermissionEnum]
        [Description("View Dealership")]
        ViewDealership = 10,

        //Books
        [AdminPermissionEnum]
        [EnumParent((int) ViewDealership)]
        [Description("View Books")]
        ViewBooks = 11,
        /// <summary>
        /// GetParent walks up by value. Chain example: ViewInformation 12, then ViewBooks 11, then
        /// ViewDealership 10, then 0.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewBooks)]
        [Description("View Information")]
        ViewInformation = 12,
        /// <summary>
        /// EditInformation, at 13, walks to 12, then 11, then 10, and then GetParent returns 0.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewInformation)]
        [Description("Edit Information")]
        EditInformation = 13,
        /// <summary>
        /// Declared beside EditInformation under ViewInformation even though its value, 42, is the
        /// highest. Order in the file does not shape the tree; only EnumParent does.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewInformation)]
        [Description("Disable Books")]
        DisableBooks = 42,
        /// <summary>
        /// ViewAccess is a second child of ViewBooks beside ViewInformation, and EditAccess, at 15,
        /// sits below it.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewBooks)]
        [Description("View Access")]
        ViewAccess = 14,
        [AdminPermissionEnum]
        [EnumParent((int) ViewAccess)]
        [Description("Edit Access")]
        EditAccess = 15,
        /// <summary>
        /// No member holds 16, so ViewIntegrations takes 17 and its three children take 18 to 20.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewBooks)]
        [Description("View Integrations")]
        ViewIntegrations = 17,
        [AdminPermissionEnum]
        [EnumParent((int) ViewIntegrations)]
        [Description("Add Integrations")]
        AddIntegrations = 18,
        [AdminPermissionEnum]
        [EnumParent((int) ViewIntegrations)]
        [Description("Edit Integrations")]
        EditIntegrations = 19,
        [AdminPermissionEnum]
        [EnumParent((int) ViewIntegrations)]
        [Description("Delete Integrations")]
        DeleteIntegrations = 20,
        /// <summary>
        /// ViewReports, at 21, shares "View Reports" with ViewFormsReportsReports, at 32; lookups
        /// by that text return 21.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewBooks)]
        [Description("View Reports")]
        ViewReports = 21,
        [AdminPermissionEnum]
        [EnumParent((int) ViewReports)]
        [Description("Add Reports")]
        AddReports = 22,
        [AdminPermissionEnum]
        [EnumParent((int) ViewReports)]
        [Description("Delete Reports")]
        DeleteReports = 23,
        /// <summary>
        /// ViewForms, at 24, shares "View Forms" with 29, and "Add Forms" recurs at 25 and 30.
        /// Lookups by those texts return 24 and 25.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewBooks)]
        [Description("View Forms")]
        ViewForms = 24,
        [AdminPermissionEnum]
        [EnumParent((int) ViewForms)]
        [Description("Add Forms")]
        AddForms = 25,
        [AdminPermissionEnum]
        [EnumParent((int) ViewForms)]
        [Description("Delete Forms")]
        DeleteForms = 26,
        /// <summary>
        /// RemoteLogin, at 27, is a leaf under ViewBooks; no member names 27 as its parent.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewBooks)]
        [Description("Remote Login")]
        RemoteLogin = 27,

        /// <summary>
        /// This is a second root with no EnumParent, so GetParent returns 0 here, as it does for
        /// ViewDealership.
        /// </summary>
        [AdminPermissionEnum]
        [Description("View Forms/Reports")]
        ViewFormsReports = 28,
        /// <summary>
        /// Its text matches ViewForms, so GetEnumByDescription with "View Forms" returns 24. Reach
        /// 29 by its value or name.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewFormsReports)]
        [Description("View Forms")]
        ViewFormsReportsForms = 29,
        [AdminPermissionEnum]
        [EnumParent((int) ViewFormsReportsForms)]
        [Description("Add Forms")]
        AddFormsReportsForms = 30,
        /// <summary>
        /// "Edit Forms" appears only here, so a description lookup finds 31 directly.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewFormsReportsForms)]
        [Description("Edit Forms")]
        EditFormsReportsForms = 31,
        [AdminPermissionEnum]
        [EnumParent((int) ViewFormsReports)]
        [Description("View Reports")]
        ViewFormsReportsReports = 32,
        /// <summary>
        /// "Add Reports" also labels AddReports, at 22, which wins a description lookup.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewFormsReportsReports)]
        [Description("Add Reports")]
        AddFormsReportsReports = 33,
        [AdminPermissionEnum]
        [EnumParent((int) ViewFormsReportsReports)]
        [Description("Edit Reports")]
        EditFormsReportsReports = 34,

        /// <summary>
        /// This is the third root, at 35. Roles, Employees and Cache each hang under it as a View
        /// member with one Edit child.
        /// </summary>
        [AdminPermissionEnum]
        [Description("View Admin")]
        ViewAdmin = 35,
        [AdminPermissionEnum]
        [EnumParent((int) ViewAdmin)]
        [Description("View Roles")]
        ViewRoles = 36,
        [AdminPermissionEnum]
        [EnumParent((int) ViewRoles)]
        [Description("Edit Roles")]
        EditRoles = 37,
        [AdminPermissionEnum]
        [EnumParent((int) ViewAdmin)]
        [Description("View Employees")]
        ViewEmployees = 38,
        [AdminPermissionEnum]
        [EnumParent((int) ViewEmployees)]
        [Description("Edit Employees")]
        EditEmployees = 39,
        [AdminPermissionEnum]
        [EnumParent((int) ViewAdmin)]
        [Description("View Cache")]
        ViewCache = 40,
        /// <summary>
        /// EditCache, at 41, walks to 40 and then 35 before GetParent returns 0.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent((int) ViewCache)]
        [Description("Edit Cache")]
        EditCache = 41,
    }
}
