using System.ComponentModel;
using SeldeRel.Domain.EnumUtilities;

namespace SeldeRel.Domain.Enums
{
    /// <summary>
    /// Members 1 to 5 carry neither AdminPermissionEnum nor EnumParent, so IsAdminPermission is
    /// false and GetParent is 0 for them. The admin members form a tree whose roots (10, 28, 35)
    /// have no EnumParent.
    /// </summary>
    public enum FinancePermissionEnum
    {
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
        [EnumParent(10)]
        [Description("View Books")]
        ViewBooks = 11,
        /// <summary>
        /// EnumParent takes a raw number, so renumbering a member means updating every EnumParent
        /// that names it. Chain example: ViewInformation 12, then ViewBooks 11, then ViewDealership
        /// 10, then 0.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent(11)]
        [Description("View Information")]
        ViewInformation = 12,
        [AdminPermissionEnum]
        [EnumParent(12)]
        [Description("Edit Information")]
        EditInformation = 13,
        /// <summary>
        /// Declared beside EditInformation under parent 12 even though its value, 42, is the
        /// highest. Order in the file does not shape the tree; only the numbers do.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent(12)]
        [Description("Disable Books")]
        DisableBooks = 42,
        [AdminPermissionEnum]
        [EnumParent(11)]
        [Description("View Access")]
        ViewAccess = 14,
        [AdminPermissionEnum]
        [EnumParent(14)]
        [Description("Edit Access")]
        EditAccess = 15,
        [AdminPermissionEnum]
        [EnumParent(11)]
        [Description("View Integrations")]
        ViewIntegrations = 17,
        [AdminPermissionEnum]
        [EnumParent(17)]
        [Description("Add Integrations")]
        AddIntegrations = 18,
        [AdminPermissionEnum]
        [EnumParent(17)]
        [Description("Edit Integrations")]
        EditIntegrations = 19,
        [AdminPermissionEnum]
        [EnumParent(17)]
        [Description("Delete Integrations")]
        DeleteIntegrations = 20,
        [AdminPermissionEnum]
        [EnumParent(11)]
        [Description("View Reports")]
        ViewReports = 21,
        [AdminPermissionEnum]
        [EnumParent(21)]
        [Description("Add Reports")]
        AddReports = 22,
        [AdminPermissionEnum]
        [EnumParent(21)]
        [Description("Delete Reports")]
        DeleteReports = 23,
        [AdminPermissionEnum]
        [EnumParent(11)]
        [Description("View Forms")]
        ViewForms = 24,
        [AdminPermissionEnum]
        [EnumParent(24)]
        [Description("Add Forms")]
        AddForms = 25,
        [AdminPermissionEnum]
        [EnumParent(24)]
        [Description("Delete Forms")]
        DeleteForms = 26,
        [AdminPermissionEnum]
        [EnumParent(11)]
        [Description("Remote Login")]
        RemoteLogin = 27,

        [AdminPermissionEnum]
        [Description("View Forms/Reports")]
        ViewFormsReports = 28,
        /// <summary>
        /// These labels repeat ones under ViewBooks: "View Forms" is both 24 and 29, "Add Forms" 25
        /// and 30, and "View Reports" 21 and 32. GetEnumByDescription returns the lower value.
        /// </summary>
        [AdminPermissionEnum]
        [EnumParent(28)]
        [Description("View Forms")]
        ViewFormsReportsForms = 29,
        [AdminPermissionEnum]
        [EnumParent(29)]
        [Description("Add Forms")]
        AddFormsReportsForms = 30,
        [AdminPermissionEnum]
        [EnumParent(29)]
        [Description("Edit Forms")]
        EditFormsReportsForms = 31,
        [AdminPermissionEnum]
        [EnumParent(28)]
        [Description("View Reports")]
        ViewFormsReportsReports = 32,
        [AdminPermissionEnum]
        [EnumParent(32)]
        [Description("Add Reports")]
        AddFormsReportsReports = 33,
        [AdminPermissionEnum]
        [EnumParent(32)]
        [Description("Edit Reports")]
        EditFormsReportsReports = 34,

        [AdminPermissionEnum]
        [Description("View Admin")]
        ViewAdmin = 35,
        [AdminPermissionEnum]
        [EnumParent(35)]
        [Description("View Roles")]
        ViewRoles = 36,
        [AdminPermissionEnum]
        [EnumParent(36)]
        [Description("Edit Roles")]
        EditRoles = 37,
        [AdminPermissionEnum]
        [EnumParent(35)]
        [Description("View Employees")]
        ViewEmployees = 38,
        [AdminPermissionEnum]
        [EnumParent(38)]
        [Description("Edit Employees")]
        EditEmployees = 39,
        [AdminPermissionEnum]
        [EnumParent(35)]
        [Description("View Cache")]
        ViewCache = 40,
        [AdminPermissionEnum]
        [EnumParent(40)]
        [Description("Edit Cache")]
        EditCache = 41,
    }
}
