namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders {
    #pragma warning disable
    /// <summary>
    /// Represents a data contract which contains just the required elements belonging to a repair order
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name = "SmallRepairOrderCanonical", Namespace = "http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals.RepairOrders")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]

    public class SmallRepairOrderCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private System.DateTime RODateField;

        private int RONumberField;

        private string ROTypeField;

        private System.Collections.Generic.List<SmallRepairOrderLineCanonical> RepairOrderLinesField;

        private string ServiceAdvisorField;

        private System.Nullable<decimal> ShopSuppliesField;

        private string StatusField;

        private string StockNumberField;

        private System.Nullable<decimal> SubletsField;

        private System.Nullable<decimal> TaxField;

        private System.Nullable<decimal> TotalDiscountField;

        private System.Nullable<decimal> TotalROField;

        private string VINField;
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
        public System.DateTime RODate {
            get {
                return this.RODateField;
            }
            set {
                this.RODateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RONumber {
            get {
                return this.RONumberField;
            }
            set {
                this.RONumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ROType {
            get {
                return this.ROTypeField;
            }
            set {
                this.ROTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<SmallRepairOrderLineCanonical> RepairOrderLines {
            get {
                return this.RepairOrderLinesField;
            }
            set {
                this.RepairOrderLinesField = value;
            }
        }

        /// <summary>
        /// The repair order's service advisor identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ServiceAdvisor {
            get {
                return this.ServiceAdvisorField;
            }
            set {
                this.ServiceAdvisorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ShopSupplies {
            get {
                return this.ShopSuppliesField;
            }
            set {
                this.ShopSuppliesField = value;
            }
        }

        /// <summary>
        /// The repair order's status.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StockNumber {
            get {
                return this.StockNumberField;
            }
            set {
                this.StockNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Sublets {
            get {
                return this.SubletsField;
            }
            set {
                this.SubletsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> Tax {
            get {
                return this.TaxField;
            }
            set {
                this.TaxField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalDiscount {
            get {
                return this.TotalDiscountField;
            }
            set {
                this.TotalDiscountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalRO {
            get {
                return this.TotalROField;
            }
            set {
                this.TotalROField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VIN {
            get {
                return this.VINField;
            }
            set {
                this.VINField = value;
            }
        }
    }
}
