using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using SeldeRel.Domain.Enums;

namespace SeldeRel.Integration.Contracts.Canonicals.Common {


    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.Common")]
    public class EmailCanonical : IExtensibleDataObject {
        private ExtensionDataObject extensionDataField;
        private string AddressField;
        private EmailAddressTypeEnum EmailAddressTypeField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember(IsRequired = true, EmitDefaultValue = false)]
        public string Address {
            get {
                return this.AddressField;
            }
            set {
                this.AddressField = value;
            }
        }
        [DataMember(IsRequired = true)]
        public EmailAddressTypeEnum EmailAddressType {
            get {
                return this.EmailAddressTypeField;
            }
            set {
                this.EmailAddressTypeField = value;
            }
        }
    }
}
