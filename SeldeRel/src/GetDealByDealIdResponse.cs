using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="RequestDealByIdMessageResponse", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public partial class GetDealByDealIdResponse {
    
    [MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
    public SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical Deal;
    
    public GetDealByDealIdResponse() {
    }
    
    public GetDealByDealIdResponse(SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical Deal) {
        this.Deal = Deal;
    }
}
