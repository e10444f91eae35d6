namespace www.gartera.com.integration.selderel {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartRequest", Namespace="http://www.vendor.example/integration/selderel/")]
    public class PartRequest : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private PartsOrderCanonical PartsOrderCanonicalField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PartsOrderCanonical PartsOrderCanonical {
            get {
                return this.PartsOrderCanonicalField;
            }
            set {
                this.PartsOrderCanonicalField = value;
            }
        }
    }
}
