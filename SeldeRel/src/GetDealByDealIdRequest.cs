using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;
using www.gartera.com.integration.selderel;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="RequestDealByIdMessage", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public partial class GetDealByDealIdRequest {
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
    
    [MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
    public System.Nullable<System.Guid> DealId;
    
    public GetDealByDealIdRequest() {
    }
    
    public GetDealByDealIdRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Nullable<System.Guid> DealId) {
        this.SeldeRelHeader = SeldeRelHeader;
        this.IdentificationHeader = IdentificationHeader;
        this.DealId = DealId;
    }
}
