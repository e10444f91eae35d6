namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders {
    #pragma warning disable
    /// <summary>
    /// Represents a data contract which contains just the required elements belonging to a repair order line
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "SmallRepairOrderLineCanonical", Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.RepairOrders")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]

    public class SmallRepairOrderLineCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string DescriptionField;

        private int LineNumberField;

        private string RepairTypeField;

        private System.Nullable<decimal> TotalField;

        private decimal TotalGassOilGreaseField;

        private System.Nullable<decimal> TotalLaborField;

        private System.Nullable<decimal> TotalPartsField;

        private System.Nullable<decimal> TotalShopSuppliesField;

        private System.Nullable<decimal> TotalSubletField;
        #pragma warning restore

        /// <summary>
        /// Gets or sets the extension data.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }

        /// <summary>
        /// The repair order line's identifier within the repair order entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                this.LineNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue = false)]
        public string RepairType {
            get {
                return this.RepairTypeField;
            }
            set {
                this.RepairTypeField = value;
            }
        }

        /// <summary>
        /// Represents the total of the repair order line.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Total {
            get {
                return this.TotalField;
            }
            set {
                this.TotalField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TotalGassOilGrease {
            get {
                return this.TotalGassOilGreaseField;
            }
            set {
                this.TotalGassOilGreaseField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalLabor {
            get {
                return this.TotalLaborField;
            }
            set {
                this.TotalLaborField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalParts {
            get {
                return this.TotalPartsField;
            }
            set {
                this.TotalPartsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalShopSupplies {
            get {
                return this.TotalShopSuppliesField;
            }
            set {
                this.TotalShopSuppliesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalSublet {
            get {
                return this.TotalSubletField;
            }
            set {
                this.TotalSubletField = value;
            }
        }
    }
}
