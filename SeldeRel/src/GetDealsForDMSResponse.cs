using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;

using System.Collections.Generic;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="GetDealsForDMSMessage", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public partial class GetDealsForDMSResponse {
    
    [MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
    public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical> Deals;
    
    public GetDealsForDMSResponse() {
    }
    
    public GetDealsForDMSResponse(System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical> Deals) {
        this.Deals = Deals;
    }
}
