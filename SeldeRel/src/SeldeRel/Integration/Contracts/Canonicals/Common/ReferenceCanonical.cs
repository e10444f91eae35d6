using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace SeldeRel.Integration.Contracts.Canonicals.Common {


    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.Common")]
    public class ReferenceCanonical : IExtensibleDataObject {
        private ExtensionDataObject extensionDataField;
        private System.Collections.Generic.List<AddressCanonical> AddressesField;
        private System.Collections.Generic.List<EmailCanonical> EmailAddressesField;
        private string FirstNameField;
        private string LastNameField;
        private System.Nullable<int> MonthsKnownField;
        private System.Collections.Generic.List<PhoneNumberCanonical> PhoneNumbersField;
        private string RelationshipField;
        private System.Nullable<int> YearsKnownField;
        private string ZipField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public System.Collections.Generic.List<AddressCanonical> Addresses {
            get {
                return this.AddressesField;
            }
            set {
                this.AddressesField = value;
            }
        }
        [DataMember]
        public System.Collections.Generic.List<EmailCanonical> EmailAddresses {
            get {
                return this.EmailAddressesField;
            }
            set {
                this.EmailAddressesField = value;
            }
        }
        [DataMember]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        [DataMember]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        [DataMember]
        public System.Nullable<int> MonthsKnown {
            get {
                return this.MonthsKnownField;
            }
            set {
                this.MonthsKnownField = value;
            }
        }
        [DataMember]
        public System.Collections.Generic.List<PhoneNumberCanonical> PhoneNumbers {
            get {
                return this.PhoneNumbersField;
            }
            set {
                this.PhoneNumbersField = value;
            }
        }
        [DataMember]
        public string Relationship {
            get {
                return this.RelationshipField;
            }
            set {
                this.RelationshipField = value;
            }
        }
        [DataMember]
        public System.Nullable<int> YearsKnown {
            get {
                return this.YearsKnownField;
            }
            set {
                this.YearsKnownField = value;
            }
        }
        [DataMember]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }
}
