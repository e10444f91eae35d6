using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using SeldeRel.Integration.Contracts.Canonicals.Common;

namespace SeldeRel.Integration.Contracts.Messages.Customer {


    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Messages.Customer")]
    public class CustomerUpdate : IExtensibleDataObject {
        private ExtensionDataObject extensionDataField;
        private Domain.Enums.ApplicantTypeEnum ApplicantTypeField;
        private CustomerCanonical CustomerField;
        private Domain.Enums.TransactionTypeEnum TransactionTypeField;
        private string VinField;
        private System.Nullable<int> YearField;
        private string ModelField;
        private string CompanyNameField;
        private System.Nullable<SeldeRel.Domain.Enums.CustomerSearchTypeEnum> CustomerSearchTypeField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public Domain.Enums.ApplicantTypeEnum ApplicantType {
            get {
                return this.ApplicantTypeField;
            }
            set {
                this.ApplicantTypeField = value;
            }
        }
        [DataMember]
        public CustomerCanonical Customer {
            get {
                return this.CustomerField;
            }
            set {
                this.CustomerField = value;
            }
        }
        [DataMember]
        public Domain.Enums.TransactionTypeEnum TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                this.TransactionTypeField = value;
            }
        }
        [DataMember]
        public string Vin {
            get {
                return this.VinField;
            }
            set {
                this.VinField = value;
            }
        }
        [DataMember]
        public System.Nullable<int> Year {
            get {
                return this.YearField;
            }
            set {
                this.YearField = value;
            }
        }
        [DataMember(Order = 5)]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                this.ModelField = value;
            }
        }
        [DataMember(Order = 6)]
        public string CompanyName {
            get {
                return this.CompanyNameField;
            }
            set {
                this.CompanyNameField = value;
            }
        }
        [DataMember(Order = 7)]
        public System.Nullable<SeldeRel.Domain.Enums.CustomerSearchTypeEnum> CustomerSearchType {
            get {
                return this.CustomerSearchTypeField;
            }
            set {
                this.CustomerSearchTypeField = value;
            }
        }
    }
}
