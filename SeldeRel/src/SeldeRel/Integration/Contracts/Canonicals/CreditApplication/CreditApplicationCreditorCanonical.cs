namespace SeldeRel.Integration.Contracts.Canonicals.CreditApplication
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using SeldeRel.Domain.Enums;
    using System.Runtime.Serialization;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="CreditApplicationCreditorCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canon" +
        "icals.CreditApplication")]
    public class CreditApplicationCreditorCanonical : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private OccupancyTypeEnum OccupancyTypeField;
        
        private string PayeeField;
        
        private System.Nullable<decimal> PaymentAmountField;
        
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
        public OccupancyTypeEnum OccupancyType
        {
            get
            {
                return this.OccupancyTypeField;
            }
            set
            {
                this.OccupancyTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string Payee
        {
            get
            {
                return this.PayeeField;
            }
            set
            {
                this.PayeeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> PaymentAmount
        {
            get
            {
                return this.PaymentAmountField;
            }
            set
            {
                this.PaymentAmountField = value;
            }
        }
    }
}
