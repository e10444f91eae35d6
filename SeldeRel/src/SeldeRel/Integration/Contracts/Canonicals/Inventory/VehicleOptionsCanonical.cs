namespace SeldeRel.Integration.Contracts.Canonicals.Inventory {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="VehicleOptionsCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals." +
        "Inventory")]
    public class VehicleOptionsCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string OptionIdField;
        
        private string OptionNameField;
        
        private string OptionShortDescriptionField;
        
        private string OptionTypeCodeField;
        
        private System.Nullable<decimal> OptionCostField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionId {
            get {
                return this.OptionIdField;
            }
            set {
                this.OptionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionName {
            get {
                return this.OptionNameField;
            }
            set {
                this.OptionNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionShortDescription {
            get {
                return this.OptionShortDescriptionField;
            }
            set {
                this.OptionShortDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OptionTypeCode {
            get {
                return this.OptionTypeCodeField;
            }
            set {
                this.OptionTypeCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<decimal> OptionCost {
            get {
                return this.OptionCostField;
            }
            set {
                this.OptionCostField = value;
            }
        }
    }
}
