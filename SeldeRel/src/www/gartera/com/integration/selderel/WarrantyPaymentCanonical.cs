namespace www.gartera.com.integration.selderel {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WarrantyPaymentCanonical", Namespace="http://www.vendor.example/integration/selderel/")]
    public class WarrantyPaymentCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<decimal> AdjustedAmountField;
        
        private string AdjustedIndicatorField;
        
        private System.Nullable<decimal> AmountPaidField;
        
        private System.Nullable<bool> ClaimGasIndicatorField;
        
        private string ClaimInvoiceNumberField;
        
        private string ClaimNumberField;
        
        private string ClaimRONumberField;
        
        private string ClaimStatusField;
        
        private string ClaimTypeField;
        
        private System.Nullable<decimal> ExpenseAmountField;
        
        private System.Nullable<decimal> FreightAmountField;
        
        private string FreightFlagField;
        
        private System.Nullable<decimal> GasAmountField;
        
        private System.Nullable<decimal> HandlingAmountField;
        
        private System.Nullable<decimal> LaborAmountField;
        
        private string LaborFlagField;
        
        private System.Nullable<decimal> PartAmountField;
        
        private string PartsReturnIndicatorField;
        
        private System.Nullable<System.DateTime> ProcessDateField;
        
        private string RepairNumberField;
        
        private string ReturnReasonCodeField;
        
        private System.Nullable<decimal> ScheduleBalanceField;
        
        private System.Nullable<decimal> SubletAmountField;
        
        private string SubletFlagField;
        
        private System.Nullable<System.DateTime> SuspendedDateField;
        
        private string VINField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AdjustedAmount {
            get {
                return this.AdjustedAmountField;
            }
            set {
                this.AdjustedAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdjustedIndicator {
            get {
                return this.AdjustedIndicatorField;
            }
            set {
                this.AdjustedIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmountPaid {
            get {
                return this.AmountPaidField;
            }
            set {
                this.AmountPaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ClaimGasIndicator {
            get {
                return this.ClaimGasIndicatorField;
            }
            set {
                this.ClaimGasIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimInvoiceNumber {
            get {
                return this.ClaimInvoiceNumberField;
            }
            set {
                this.ClaimInvoiceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimNumber {
            get {
                return this.ClaimNumberField;
            }
            set {
                this.ClaimNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimRONumber {
            get {
                return this.ClaimRONumberField;
            }
            set {
                this.ClaimRONumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimStatus {
            get {
                return this.ClaimStatusField;
            }
            set {
                this.ClaimStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClaimType {
            get {
                return this.ClaimTypeField;
            }
            set {
                this.ClaimTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ExpenseAmount {
            get {
                return this.ExpenseAmountField;
            }
            set {
                this.ExpenseAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> FreightAmount {
            get {
                return this.FreightAmountField;
            }
            set {
                this.FreightAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FreightFlag {
            get {
                return this.FreightFlagField;
            }
            set {
                this.FreightFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> GasAmount {
            get {
                return this.GasAmountField;
            }
            set {
                this.GasAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HandlingAmount {
            get {
                return this.HandlingAmountField;
            }
            set {
                this.HandlingAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LaborAmount {
            get {
                return this.LaborAmountField;
            }
            set {
                this.LaborAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LaborFlag {
            get {
                return this.LaborFlagField;
            }
            set {
                this.LaborFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PartAmount {
            get {
                return this.PartAmountField;
            }
            set {
                this.PartAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartsReturnIndicator {
            get {
                return this.PartsReturnIndicatorField;
            }
            set {
                this.PartsReturnIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ProcessDate {
            get {
                return this.ProcessDateField;
            }
            set {
                this.ProcessDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RepairNumber {
            get {
                return this.RepairNumberField;
            }
            set {
                this.RepairNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReturnReasonCode {
            get {
                return this.ReturnReasonCodeField;
            }
            set {
                this.ReturnReasonCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ScheduleBalance {
            get {
                return this.ScheduleBalanceField;
            }
            set {
                this.ScheduleBalanceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SubletAmount {
            get {
                return this.SubletAmountField;
            }
            set {
                this.SubletAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubletFlag {
            get {
                return this.SubletFlagField;
            }
            set {
                this.SubletFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SuspendedDate {
            get {
                return this.SuspendedDateField;
            }
            set {
                this.SuspendedDateField = value;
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
    }
}
