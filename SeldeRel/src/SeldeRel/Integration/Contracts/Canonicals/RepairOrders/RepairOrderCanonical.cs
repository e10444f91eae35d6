namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders {
    #pragma warning disable
    
    /// <summary>
    /// Represents a data contract which contains all the details belonging to a repair order
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "RepairOrderCanonical", Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.RepairOrders")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]

    public class RepairOrderCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime ClosedDateField;

        private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical CustomerField;

        private System.Nullable<bool> CustomerIsPrimaryDriverField;

        private string DealerCodeField;

        private string DepartmentTypeField;

        private string ExteriorColorField;

        private string InternalCommentsField;

        private string LicenseNumberField;

        private string MakeField;

        private string MemoField;

        private int MileageInField;

        private int MileageOutField;

        private string ModelField;

        private System.DateTime OpenDateField;

        private ArrayOfPaymentMethod PaymentMethodsField;

        private System.DateTime PickUpDateField;

        private int RepairOrderNumberField;

        private string RepairOrderStatusField;

        private System.Collections.Generic.List<RepairOrderLineCanonical> RepairsField;

        private System.Nullable<SeldeRel.Domain.Enums.SaleClassTypeEnum> SaleClassField;

        private SeldeRel.Integration.Contracts.Canonicals.Common.EmployeeCanonical ServiceAdvisorField;

        private ROTotals TotalsField;

        private string VINField;

        private System.Nullable<System.DateTime> VehicleDeliveryDateField;

        private int YearField;
        #pragma warning restore

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ClosedDate {
            get {
                return this.ClosedDateField;
            }
            set {
                this.ClosedDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical Customer {
            get {
                return this.CustomerField;
            }
            set {
                this.CustomerField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CustomerIsPrimaryDriver {
            get {
                return this.CustomerIsPrimaryDriverField;
            }
            set {
                this.CustomerIsPrimaryDriverField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DealerCode {
            get {
                return this.DealerCodeField;
            }
            set {
                this.DealerCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DepartmentType {
            get {
                return this.DepartmentTypeField;
            }
            set {
                this.DepartmentTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string ExteriorColor {
            get {
                return this.ExteriorColorField;
            }
            set {
                this.ExteriorColorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InternalComments {
            get {
                return this.InternalCommentsField;
            }
            set {
                this.InternalCommentsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string LicenseNumber {
            get {
                return this.LicenseNumberField;
            }
            set {
                this.LicenseNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Make {
            get {
                return this.MakeField;
            }
            set {
                this.MakeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Memo {
            get {
                return this.MemoField;
            }
            set {
                this.MemoField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MileageIn {
            get {
                return this.MileageInField;
            }
            set {
                this.MileageInField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MileageOut {
            get {
                return this.MileageOutField;
            }
            set {
                this.MileageOutField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                this.ModelField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime OpenDate {
            get {
                return this.OpenDateField;
            }
            set {
                this.OpenDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArrayOfPaymentMethod PaymentMethods {
            get {
                return this.PaymentMethodsField;
            }
            set {
                this.PaymentMethodsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PickUpDate {
            get {
                return this.PickUpDateField;
            }
            set {
                this.PickUpDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RepairOrderNumber {
            get {
                return this.RepairOrderNumberField;
            }
            set {
                this.RepairOrderNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string RepairOrderStatus {
            get {
                return this.RepairOrderStatusField;
            }
            set {
                this.RepairOrderStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<RepairOrderLineCanonical> Repairs {
            get {
                return this.RepairsField;
            }
            set {
                this.RepairsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SeldeRel.Domain.Enums.SaleClassTypeEnum> SaleClass {
            get {
                return this.SaleClassField;
            }
            set {
                this.SaleClassField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeldeRel.Integration.Contracts.Canonicals.Common.EmployeeCanonical ServiceAdvisor {
            get {
                return this.ServiceAdvisorField;
            }
            set {
                this.ServiceAdvisorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public ROTotals Totals {
            get {
                return this.TotalsField;
            }
            set {
                this.TotalsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VIN {
            get {
                return this.VINField;
            }
            set {
                this.VINField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> VehicleDeliveryDate {
            get {
                return this.VehicleDeliveryDateField;
            }
            set {
                this.VehicleDeliveryDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Year {
            get {
                return this.YearField;
            }
            set {
                this.YearField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name = "ArrayOfPaymentMethod", Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.RepairOrders", ItemName = "PaymentMethod")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ArrayOfPaymentMethod : System.Collections.Generic.List<System.Nullable<SeldeRel.Domain.Enums.PaymentMethodEnum>> {
    }
}
