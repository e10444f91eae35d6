using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using SeldeRel.Domain.Enums;

namespace SeldeRel.Integration.Contracts.Canonicals.Common {

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.Common")]
    public class PhoneNumberCanonical : IExtensibleDataObject {
        private ExtensionDataObject extensionDataField;
        private string AreaCodeField;
        private string CountryCodeField;
        private string ExchangeField;
        private string ExtensionField;
        private string NumberField;
        private System.Nullable<PhoneTypeEnum> PhoneTypeField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public string AreaCode {
            get {
                return this.AreaCodeField;
            }
            set {
                this.AreaCodeField = value;
            }
        }
        [DataMember]
        public string CountryCode {
            get {
                return this.CountryCodeField;
            }
            set {
                this.CountryCodeField = value;
            }
        }
        [DataMember]
        public string Exchange {
            get {
                return this.ExchangeField;
            }
            set {
                this.ExchangeField = value;
            }
        }
        [DataMember]
        public string Extension {
            get {
                return this.ExtensionField;
            }
            set {
                this.ExtensionField = value;
            }
        }
        [DataMember]
        public string Number {
            get {
                return this.NumberField;
            }
            set {
                this.NumberField = value;
            }
        }
        [DataMember]
        public System.Nullable<SeldeRel.Domain.Enums.PhoneTypeEnum> PhoneType {
            get {
                return this.PhoneTypeField;
            }
            set {
                this.PhoneTypeField = value;
            }
        }
    }
}
