using System.Xml.Serialization;

#pragma warning disable 1591

namespace MessageRetrieval {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RetrievedMessage", Namespace="http://schemas.datacontract.org/2004/07/MessageRetrieval")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RetrievedMessage : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int IntegrationTransactionField;
        
        private System.DateTime DeliveredDateTimeField;
        
        private System.Xml.XmlElement MessageField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IntegrationTransaction {
            get {
                return this.IntegrationTransactionField;
            }
            set {
                this.IntegrationTransactionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.DateTime DeliveredDateTime {
            get {
                return this.DeliveredDateTimeField;
            }
            set {
                this.DeliveredDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Xml.XmlElement Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
}
