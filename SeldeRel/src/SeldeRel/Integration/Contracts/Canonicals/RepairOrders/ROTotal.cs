namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ROTotal", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class ROTotal : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SeldeRel.Domain.Enums.RepairTypeEnum RepairTypeField;

        private decimal TotalField;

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

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeldeRel.Domain.Enums.RepairTypeEnum RepairType
        {
            get
            {
                return this.RepairTypeField;
            }
            set
            {
                this.RepairTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public decimal Total
        {
            get
            {
                return this.TotalField;
            }
            set
            {
                this.TotalField = value;
            }
        }
    }
}
