namespace SeldeRel.Integration.Contracts.Canonicals.CreditApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Diagnostics;
    using SeldeRel.Domain.Enums;
    using System.Runtime.Serialization;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CreditApplicationApplicantCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canon" +
        "icals.CreditApplication")]
    public class CreditApplicationApplicantCanonical : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private System.Nullable<decimal> AdditionalIncomeAmountField;
        
        private string AdditionalIncomeSourceField;
        
        private ApplicantTypeEnum ApplicantTypeField;
        
        private CreditApplicationCreditorCanonical CreditApplicationCreditorField;
        
        private System.Collections.Generic.List<CreditApplicationEmployerContactInformation> EmployerContactInformationField;
        
        private string SsnField;
        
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
        public System.Nullable<decimal> AdditionalIncomeAmount
        {
            get
            {
                return this.AdditionalIncomeAmountField;
            }
            set
            {
                this.AdditionalIncomeAmountField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalIncomeSource
        {
            get
            {
                return this.AdditionalIncomeSourceField;
            }
            set
            {
                this.AdditionalIncomeSourceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ApplicantTypeEnum ApplicantType
        {
            get
            {
                return this.ApplicantTypeField;
            }
            set
            {
                this.ApplicantTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CreditApplicationCreditorCanonical CreditApplicationCreditor
        {
            get
            {
                return this.CreditApplicationCreditorField;
            }
            set
            {
                this.CreditApplicationCreditorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Collections.Generic.List<CreditApplicationEmployerContactInformation> EmployerContactInformation
        {
            get
            {
                return this.EmployerContactInformationField;
            }
            set
            {
                this.EmployerContactInformationField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Ssn
        {
            get
            {
                return this.SsnField;
            }
            set
            {
                this.SsnField = value;
            }
        }
    }
}
