namespace SeldeRel.Integration.Contracts.Canonicals.CreditApplication
{
    using SeldeRel.Integration.Contracts.Canonicals.Common;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using SeldeRel.Domain.Enums;
    using System.Runtime.Serialization;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CreditApplicationEmployerContactInformation", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canon" +
        "icals.CreditApplication")]
    public class CreditApplicationEmployerContactInformation : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private System.Collections.Generic.List<AddressCanonical> AddressesField;
        
        private System.Nullable<decimal> IncomeField;
        
        private System.Nullable<bool> IsCurrentField;
        
        private string NameField;
        
        private string OccupationField;
        
        private System.Nullable<PaymentFrequencyEnum> PaymentFrequencyField;
        
        private System.Collections.Generic.List<PhoneNumberCanonical> PhoneNumbersField;
        
        private bool SelfEmployedField;
        
        private System.Nullable<int> TotalMothsWorkedField;
        
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<AddressCanonical> Addresses
        {
            get
            {
                return this.AddressesField;
            }
            set
            {
                this.AddressesField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Income
        {
            get
            {
                return this.IncomeField;
            }
            set
            {
                this.IncomeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsCurrent
        {
            get
            {
                return this.IsCurrentField;
            }
            set
            {
                this.IsCurrentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Name
        {
            get
            {
                return this.NameField;
            }
            set
            {
                this.NameField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Occupation
        {
            get
            {
                return this.OccupationField;
            }
            set
            {
                this.OccupationField = value;
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<PaymentFrequencyEnum> PaymentFrequency
        {
            get
            {
                return this.PaymentFrequencyField;
            }
            set
            {
                this.PaymentFrequencyField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<PhoneNumberCanonical> PhoneNumbers
        {
            get
            {
                return this.PhoneNumbersField;
            }
            set
            {
                this.PhoneNumbersField = value;
            }
        }
        
        [DataMemberAttribute()]
        public bool SelfEmployed
        {
            get
            {
                return this.SelfEmployedField;
            }
            set
            {
                this.SelfEmployedField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> TotalMothsWorked
        {
            get
            {
                return this.TotalMothsWorkedField;
            }
            set
            {
                this.TotalMothsWorkedField = value;
            }
        }
    }
}
