using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.ComponentModel;



[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
[DebuggerStepThroughAttribute()]
[MessageContractAttribute(WrapperName="RetrieveMessages", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public partial class RetrieveMessagesRequest {
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.DMSHeader DMSHeader;
    
    [MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
    
    public RetrieveMessagesRequest() {
    }
    
    public RetrieveMessagesRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader) {
        this.SeldeRelHeader = SeldeRelHeader;
        this.DMSHeader = DMSHeader;
        this.IdentificationHeader = IdentificationHeader;
    }
}
