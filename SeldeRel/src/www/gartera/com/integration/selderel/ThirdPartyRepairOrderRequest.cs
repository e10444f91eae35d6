namespace www.gartera.com.integration.selderel {
    [System.ServiceModel.MessageContractAttribute(WrapperName="ThirdPartyRepairOrderRequest", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ThirdPartyRepairOrderRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.DMSHeader DMSHeader;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.RepairOrderCanonical> RepairOrderCanonicals;
        
        public ThirdPartyRepairOrderRequest() {
        }
        
        public ThirdPartyRepairOrderRequest(
                    www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, 
                    www.gartera.com.integration.selderel.DMSHeader DMSHeader, 
                    www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, 
                    System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.RepairOrders.RepairOrderCanonical> RepairOrderCanonicals) {
            this.SeldeRelHeader = SeldeRelHeader;
            this.DMSHeader = DMSHeader;
            this.IdentificationHeader = IdentificationHeader;
            this.RepairOrderCanonicals = RepairOrderCanonicals;
        }
    }
}
