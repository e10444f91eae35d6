namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicePriceCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class ServicePriceCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private decimal PriceField;

        private SeldeRel.Domain.Enums.ServiceComponentTypeEnum PriceTypeField;

        private decimal CostField;

        private decimal NonTaxablePriceField;

        private decimal TaxablePriceField;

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
        public decimal Price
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
        public SeldeRel.Domain.Enums.ServiceComponentTypeEnum PriceType
        {
            get
            {
                return this.PriceTypeField;
            }
            set
            {
                this.PriceTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public decimal Cost
        {
            get
            {
                return this.CostField;
            }
            set
            {
                this.CostField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public decimal NonTaxablePrice
        {
            get
            {
                return this.NonTaxablePriceField;
            }
            set
            {
                this.NonTaxablePriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public decimal TaxablePrice
        {
            get
            {
                return this.TaxablePriceField;
            }
            set
            {
                this.TaxablePriceField = value;
            }
        }
    }
}
