namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SubletCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class SubletCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CodeField;

        private string DescriptionField;

        private string InvoiceNumberField;

        private ServicePriceCanonical PriceField;

        private string RentalCodeField;

        private string RentalCommentsField;

        private System.Nullable<int> RentalDaysField;

        private string RentalInvoiceNumberField;

        private System.Nullable<decimal> RentalPriceField;

        private string RentalVINField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code
        {
            get
            {
                return this.CodeField;
            }
            set
            {
                this.CodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description
        {
            get
            {
                return this.DescriptionField;
            }
            set
            {
                this.DescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumber
        {
            get
            {
                return this.InvoiceNumberField;
            }
            set
            {
                this.InvoiceNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ServicePriceCanonical Price
        {
            get
            {
                return this.PriceField;
            }
            set
            {
                this.PriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RentalCode
        {
            get
            {
                return this.RentalCodeField;
            }
            set
            {
                this.RentalCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RentalComments
        {
            get
            {
                return this.RentalCommentsField;
            }
            set
            {
                this.RentalCommentsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> RentalDays
        {
            get
            {
                return this.RentalDaysField;
            }
            set
            {
                this.RentalDaysField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RentalInvoiceNumber
        {
            get
            {
                return this.RentalInvoiceNumberField;
            }
            set
            {
                this.RentalInvoiceNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RentalPrice
        {
            get
            {
                return this.RentalPriceField;
            }
            set
            {
                this.RentalPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RentalVIN
        {
            get
            {
                return this.RentalVINField;
            }
            set
            {
                this.RentalVINField = value;
            }
        }
    }
}
