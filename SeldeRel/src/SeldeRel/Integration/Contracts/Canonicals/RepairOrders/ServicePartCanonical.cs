namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServicePartCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class ServicePartCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private bool DealerInstalledField;

        private string OriginalSerialNumberField;

        private string PartDescriptionField;

        private System.Nullable<decimal> PartDiscountField;

        private string PartNumberField;

        private string PartSourceCodeField;

        private System.Nullable<decimal> PartSplitPercentageField;

        private bool PrimaryFailedPartField;

        private int QuantityField;

        private string ReplacementSerialNumberField;

        private decimal TotalCostField;

        private decimal TotalCorePriceField;

        private decimal TotalPriceField;

        private decimal UnitCostField;

        private decimal UnitCorePriceField;

        private decimal UnitPriceField;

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
        public bool DealerInstalled
        {
            get
            {
                return this.DealerInstalledField;
            }
            set
            {
                this.DealerInstalledField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OriginalSerialNumber
        {
            get
            {
                return this.OriginalSerialNumberField;
            }
            set
            {
                this.OriginalSerialNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartDescription
        {
            get
            {
                return this.PartDescriptionField;
            }
            set
            {
                this.PartDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PartDiscount
        {
            get
            {
                return this.PartDiscountField;
            }
            set
            {
                this.PartDiscountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartNumber
        {
            get
            {
                return this.PartNumberField;
            }
            set
            {
                this.PartNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PartSourceCode
        {
            get
            {
                return this.PartSourceCodeField;
            }
            set
            {
                this.PartSourceCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PartSplitPercentage
        {
            get
            {
                return this.PartSplitPercentageField;
            }
            set
            {
                this.PartSplitPercentageField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrimaryFailedPart
        {
            get
            {
                return this.PrimaryFailedPartField;
            }
            set
            {
                this.PrimaryFailedPartField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Quantity
        {
            get
            {
                return this.QuantityField;
            }
            set
            {
                this.QuantityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReplacementSerialNumber
        {
            get
            {
                return this.ReplacementSerialNumberField;
            }
            set
            {
                this.ReplacementSerialNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalCost
        {
            get
            {
                return this.TotalCostField;
            }
            set
            {
                this.TotalCostField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public decimal TotalCorePrice
        {
            get
            {
                return this.TotalCorePriceField;
            }
            set
            {
                this.TotalCorePriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public decimal TotalPrice
        {
            get
            {
                return this.TotalPriceField;
            }
            set
            {
                this.TotalPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public decimal UnitCost
        {
            get
            {
                return this.UnitCostField;
            }
            set
            {
                this.UnitCostField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public decimal UnitCorePrice
        {
            get
            {
                return this.UnitCorePriceField;
            }
            set
            {
                this.UnitCorePriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public decimal UnitPrice
        {
            get
            {
                return this.UnitPriceField;
            }
            set
            {
                this.UnitPriceField = value;
            }
        }
    }
}
