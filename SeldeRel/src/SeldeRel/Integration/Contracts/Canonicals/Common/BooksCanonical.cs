namespace SeldeRel.Integration.Contracts.Canonicals.Common
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using SeldeRel.Domain.Enums;
    using System.Runtime.Serialization;
    
    
    [DebuggerStepThroughAttribute()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="BooksCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonic" +
        "als.Common")]
    public class BooksCanonical : object, IExtensibleDataObject
    {
        
        private ExtensionDataObject extensionDataField;
        
        private string AccountNumberField;
        
        private AddressCanonical AddressField;
        
        private string DoesBusinessAsField;
        
        private string NameField;
        
        private PhoneNumberCanonical PhoneNumberField;
        
        private string TimeZoneField;
        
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
        public string AccountNumber
        {
            get
            {
                return this.AccountNumberField;
            }
            set
            {
                this.AccountNumberField = value;
            }
        }
        
        [DataMemberAttribute()]
        public AddressCanonical Address
        {
            get
            {
                return this.AddressField;
            }
            set
            {
                this.AddressField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string DoesBusinessAs
        {
            get
            {
                return this.DoesBusinessAsField;
            }
            set
            {
                this.DoesBusinessAsField = value;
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
        public PhoneNumberCanonical PhoneNumber
        {
            get
            {
                return this.PhoneNumberField;
            }
            set
            {
                this.PhoneNumberField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string TimeZone
        {
            get
            {
                return this.TimeZoneField;
            }
            set
            {
                this.TimeZoneField = value;
            }
        }
    }
}
