namespace www.gartera.com.integration.selderel {
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SeldeRel.Domain.Enums;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartsInventoryCanonical", Namespace="http://www.vendor.example/integration/selderel/")]
    public class PartsInventoryCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private InventoryUpdateTypeEnum InventoryUpdateTypeField;
        
        private System.Collections.Generic.List<PartLineCanonical> PartLineItemsField;
        
        private string ReorderTransmitTimeField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InventoryUpdateTypeEnum InventoryUpdateType {
            get {
                return this.InventoryUpdateTypeField;
            }
            set {
                this.InventoryUpdateTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<PartLineCanonical> PartLineItems {
            get {
                return this.PartLineItemsField;
            }
            set {
                this.PartLineItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReorderTransmitTime {
            get {
                return this.ReorderTransmitTimeField;
            }
            set {
                this.ReorderTransmitTimeField = value;
            }
        }
    }
}
