namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceLaborCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class ServiceLaborCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> IsPrimaryField;

        private System.Nullable<decimal> LaborActualHoursField;

        private System.Nullable<decimal> LaborAdditionalHoursField;

        private System.Nullable<decimal> LaborDiscountField;

        private System.Nullable<decimal> LaborHoursField;

        private string LaborOperationCodeField;

        private string LaborOperationDescriptionField;

        private System.Nullable<decimal> LaborRateField;

        private System.Collections.Generic.List<ServicePriceCanonical> PricesField;

        private SeldeRel.Integration.Contracts.Canonicals.Common.EmployeeCanonical TechnicianField;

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
        public System.Nullable<bool> IsPrimary
        {
            get
            {
                return this.IsPrimaryField;
            }
            set
            {
                this.IsPrimaryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LaborActualHours
        {
            get
            {
                return this.LaborActualHoursField;
            }
            set
            {
                this.LaborActualHoursField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LaborAdditionalHours
        {
            get
            {
                return this.LaborAdditionalHoursField;
            }
            set
            {
                this.LaborAdditionalHoursField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LaborDiscount
        {
            get
            {
                return this.LaborDiscountField;
            }
            set
            {
                this.LaborDiscountField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LaborHours
        {
            get
            {
                return this.LaborHoursField;
            }
            set
            {
                this.LaborHoursField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LaborOperationCode
        {
            get
            {
                return this.LaborOperationCodeField;
            }
            set
            {
                this.LaborOperationCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LaborOperationDescription
        {
            get
            {
                return this.LaborOperationDescriptionField;
            }
            set
            {
                this.LaborOperationDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> LaborRate
        {
            get
            {
                return this.LaborRateField;
            }
            set
            {
                this.LaborRateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<ServicePriceCanonical> Prices
        {
            get
            {
                return this.PricesField;
            }
            set
            {
                this.PricesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeldeRel.Integration.Contracts.Canonicals.Common.EmployeeCanonical Technician
        {
            get
            {
                return this.TechnicianField;
            }
            set
            {
                this.TechnicianField = value;
            }
        }
    }
}
