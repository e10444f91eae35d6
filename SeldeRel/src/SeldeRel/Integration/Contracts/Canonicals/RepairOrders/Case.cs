namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Case", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders")]
    public class Case : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string CaseNumberField;

        private SeldeRel.Domain.Enums.CaseTypeEnum CaseTypeField;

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
        public string CaseNumber
        {
            get
            {
                return this.CaseNumberField;
            }
            set
            {
                this.CaseNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeldeRel.Domain.Enums.CaseTypeEnum CaseType
        {
            get
            {
                return this.CaseTypeField;
            }
            set
            {
                this.CaseTypeField = value;
            }
        }
    }
}
