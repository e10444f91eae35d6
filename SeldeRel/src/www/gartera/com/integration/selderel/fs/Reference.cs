namespace www.gartera.com.integration.selderel.fs {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinancialStatement", Namespace="http://www.veltario-asi.com/integration/selderel/fs")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FinancialStatement : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private www.gartera.com.integration.selderel.fs.FinancialStatementHeader FinancialStatementHeaderField;
        
        private System.Collections.Generic.List<www.gartera.com.integration.selderel.fs.FinancialStatementDetail> FinancialStatementDetailsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public www.gartera.com.integration.selderel.fs.FinancialStatementHeader FinancialStatementHeader {
            get {
                return this.FinancialStatementHeaderField;
            }
            set {
                this.FinancialStatementHeaderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=1)]
        public System.Collections.Generic.List<www.gartera.com.integration.selderel.fs.FinancialStatementDetail> FinancialStatementDetails {
            get {
                return this.FinancialStatementDetailsField;
            }
            set {
                this.FinancialStatementDetailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FinancialStatementHeader", Namespace="http://www.veltario-asi.com/integration/selderel/fs")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class FinancialStatementHeader : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.DateTime DocumentDateTimeField;
        
        private www.gartera.com.integration.selderel.fs.DocumentIdentificationGroup DocumentIdentificationGroupField;
        
        private string AccountingDateYearMonthDateField;
        
        private string AccountingTermCodeField;
        
        private ushort CountNumericField;
        
        private string FileVersionNumberStringField;
        
        private uint OrganizationIDField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DocumentDateTime {
            get {
                return this.DocumentDateTimeField;
            }
            set {
                this.DocumentDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public www.gartera.com.integration.selderel.fs.DocumentIdentificationGroup DocumentIdentificationGroup {
            get {
                return this.DocumentIdentificationGroupField;
            }
            set {
                this.DocumentIdentificationGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=2)]
        public string AccountingDateYearMonthDate {
            get {
                return this.AccountingDateYearMonthDateField;
            }
            set {
                this.AccountingDateYearMonthDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=3)]
        public string AccountingTermCode {
            get {
                return this.AccountingTermCodeField;
            }
            set {
                this.AccountingTermCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public ushort CountNumeric {
            get {
                return this.CountNumericField;
            }
            set {
                this.CountNumericField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=5)]
        public string FileVersionNumberString {
            get {
                return this.FileVersionNumberStringField;
            }
            set {
                this.FileVersionNumberStringField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public uint OrganizationID {
            get {
                return this.OrganizationIDField;
            }
            set {
                this.OrganizationIDField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FinancialStatementDetail", Namespace="http://www.veltario-asi.com/integration/selderel/fs")]
    public partial class FinancialStatementDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentIdentificationGroup", Namespace="http://www.veltario-asi.com/integration/selderel/fs")]
    public partial class DocumentIdentificationGroup : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
