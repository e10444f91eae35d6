namespace SeldeRel.Integration.Contracts.Canonicals.RepairOrders
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ROTotals", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
        "nonicals.RepairOrders", ItemName="Total")]
    public class ROTotals : System.Collections.Generic.List<ROTotal>
    {
    }
}
