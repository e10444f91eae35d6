using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using SeldeRel.Domain.Enums;
using SeldeRel.Integration.Contracts.Canonicals.CreditApplication;

namespace SeldeRel.Integration.Contracts.Canonicals.Common {

    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.Common")]
    public class CustomerCanonical : IExtensibleDataObject {
        private ExtensionDataObject extensionDataField;
        private System.Nullable<int> AgeField;
        private List<AddressCanonical> AddressesField;
        private CreditApplicationApplicantCanonical CreditApplicationApplicantDataField;
        private string CustomerIDField;
        private System.Nullable<System.DateTime> DateOfBirthField;
        private string DriversLicenseNumberField;
        private Domain.Enums.StateEnum DriversLicenseStateField;
        private List<EmailCanonical> EmailAddressesField;
        private string FaxPhoneNumberField;
        private string FirstNameField;
        private System.Nullable<Domain.Enums.GenderEnum> GenderField;
        private string LastNameField;
        private System.Nullable<System.DateTime> LicenseExpirationDateField;
        private System.Nullable<Domain.Enums.MaritalStatusEnum> MaritalStatusField;
        private bool MarketingIndicatorField;
        private string MiddleNameField;
        private System.Nullable<Domain.Enums.NamePrefixEnum> NamePrefixField;
        private string NameSuffixField;
        private List<PhoneNumberCanonical> PhoneNumbersField;
        private System.Nullable<Domain.Enums.ContactMethodEnum> PreferredContactMethodField;
        private OrganizationInformationCanonical OrganizationInformationField;
        private List<ReferenceCanonical> ReferencesField;
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public System.Nullable<int> Age {
            get {
                return this.AgeField;
            }
            set {
                this.AgeField = value;
            }
        }
        [DataMember(Order = 1)]
        public List<AddressCanonical> Addresses {
            get {
                return this.AddressesField;
            }
            set {
                this.AddressesField = value;
            }
        }
        [DataMember(Order = 2)]
        public CreditApplicationApplicantCanonical CreditApplicationApplicantData {
            get {
                return this.CreditApplicationApplicantDataField;
            }
            set {
                this.CreditApplicationApplicantDataField = value;
            }
        }
        [DataMember(Order = 3)]
        public string CustomerID {
            get {
                return this.CustomerIDField;
            }
            set {
                this.CustomerIDField = value;
            }
        }
        [DataMember(Order = 4)]
        public System.Nullable<System.DateTime> DateOfBirth {
            get {
                return this.DateOfBirthField;
            }
            set {
                this.DateOfBirthField = value;
            }
        }
        [DataMember(Order = 5)]
        public string DriversLicenseNumber {
            get {
                return this.DriversLicenseNumberField;
            }
            set {
                this.DriversLicenseNumberField = value;
            }
        }
        [DataMember(Order = 6)]
        public Domain.Enums.StateEnum DriversLicenseState {
            get {
                return this.DriversLicenseStateField;
            }
            set {
                this.DriversLicenseStateField = value;
            }
        }
        [DataMember(Order = 7)]
        public List<EmailCanonical> EmailAddresses {
            get {
                return this.EmailAddressesField;
            }
            set {
                this.EmailAddressesField = value;
            }
        }
        [DataMember(Order = 8)]
        public string FaxPhoneNumber {
            get {
                return this.FaxPhoneNumberField;
            }
            set {
                this.FaxPhoneNumberField = value;
            }
        }
        [DataMember(Order = 9)]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        [DataMember(Order = 10)]
        public System.Nullable<Domain.Enums.GenderEnum> Gender {
            get {
                return this.GenderField;
            }
            set {
                this.GenderField = value;
            }
        }
        [DataMember(Order = 11)]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        [DataMember(Order = 12)]
        public System.Nullable<System.DateTime> LicenseExpirationDate {
            get {
                return this.LicenseExpirationDateField;
            }
            set {
                this.LicenseExpirationDateField = value;
            }
        }
        [DataMember(Order = 13)]
        public System.Nullable<Domain.Enums.MaritalStatusEnum> MaritalStatus {
            get {
                return this.MaritalStatusField;
            }
            set {
                this.MaritalStatusField = value;
            }
        }
        [DataMember(Order = 14)]
        public bool MarketingIndicator {
            get {
                return this.MarketingIndicatorField;
            }
            set {
                this.MarketingIndicatorField = value;
            }
        }
        [DataMember(Order = 15)]
        public string MiddleName {
            get {
                return this.MiddleNameField;
            }
            set {
                this.MiddleNameField = value;
            }
        }
        [DataMember(Order = 16)]
        public System.Nullable<Domain.Enums.NamePrefixEnum> NamePrefix {
            get {
                return this.NamePrefixField;
            }
            set {
                this.NamePrefixField = value;
            }
        }
        [DataMember(Order = 17)]
        public string NameSuffix {
            get {
                return this.NameSuffixField;
            }
            set {
                this.NameSuffixField = value;
            }
        }
        [DataMember(Order = 18)]
        public List<PhoneNumberCanonical> PhoneNumbers {
            get {
                return this.PhoneNumbersField;
            }
            set {
                this.PhoneNumbersField = value;
            }
        }
        [DataMember(Order = 19)]
        public System.Nullable<SeldeRel.Domain.Enums.ContactMethodEnum> PreferredContactMethod {
            get {
                return this.PreferredContactMethodField;
            }
            set {
                this.PreferredContactMethodField = value;
            }
        }
        [DataMember(Order = 20)]
        public OrganizationInformationCanonical OrganizationInformation {
            get {
                return this.OrganizationInformationField;
            }
            set {
                this.OrganizationInformationField = value;
            }
        }
        [DataMember(Order = 21)]
        public List<ReferenceCanonical> References {
            get {
                return this.ReferencesField;
            }
            set {
                this.ReferencesField = value;
            }
        }
    }
}
