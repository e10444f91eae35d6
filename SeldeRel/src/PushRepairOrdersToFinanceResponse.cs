using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(IsWrapped=false)]
public partial class PushRepairOrdersToFinanceResponse {
    
    public PushRepairOrdersToFinanceResponse() {
    }
}
