using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;

using System.Collections.Generic;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="RepairOrderRequest", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public partial class PushRepairOrdersToFinanceRequest {
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.DMSHeader DMSHeader;
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
    
    [MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
    public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.SmallRepairOrderCanonical> RepairOrderCanonicals;
    
    public PushRepairOrdersToFinanceRequest() {
    }
    
    public PushRepairOrdersToFinanceRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.SmallRepairOrderCanonical> RepairOrderCanonicals) {
        this.SeldeRelHeader = SeldeRelHeader;
        this.DMSHeader = DMSHeader;
        this.IdentificationHeader = IdentificationHeader;
        this.RepairOrderCanonicals = RepairOrderCanonicals;
    }
}
