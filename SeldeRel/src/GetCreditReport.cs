using System.ServiceModel;


/// <summary>
/// Request message object for the GetCreditReport method.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CreditReportRequest", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public class GetCreditReportRequest {
    
    /// <summary>
    /// Gets or sets the SeldeRelHeader.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
    
    /// <summary>
    /// Gets or sets the IdentificationHeader.
    /// </summary>
    [System.ServiceModel.MessageHeaderAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
    
    /// <summary>
    /// Gets or sets the CreditType.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
    public SeldeRel.Domain.Enums.CreditTypeEnum CreditType;
    
    /// <summary>
    /// Gets or sets the Experian.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=1)]
    public bool Experian;
    
    /// <summary>
    /// Gets or sets the Equifax.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=2)]
    public bool Equifax;
    
    /// <summary>
    /// Gets or sets the Transunion.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=3)]
    public bool Transunion;
    
    /// <summary>
    /// Gets or sets the ReferenceNumber.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=4)]
    public string ReferenceNumber;
    
    /// <summary>
    /// Gets or sets the Deal.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=5)]
    public SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical Deal;
    
    /// <summary>
    /// Initializes a new instance of the GetCreditReportRequest class.
    /// </summary>
    public GetCreditReportRequest() {
    }
    
    /// <summary>
    /// Initializes a new instance of the GetCreditReportRequest class.
    /// </summary>
    /// <param name="SeldeRelHeader">Value to be assigned to the SeldeRelHeaderproperty.</param>
    /// <param name="IdentificationHeader">Value to be assigned to the IdentificationHeaderproperty.</param>
    /// <param name="CreditType">Value to be assigned to the CreditType.</param>
    /// <param name="Experian">Value to be assigned to the Experian.</param>
    /// <param name="Equifax">Value to be assigned to the Equifax.</param>
    /// <param name="Transunion">Value to be assigned to the Transunion.</param>
    /// <param name="ReferenceNumber">Value to be assigned to the ReferenceNumber.</param>
    /// <param name="Deal">Value to be assigned to the Deal.</param>
    public GetCreditReportRequest(
                www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, 
                www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, 
                SeldeRel.Domain.Enums.CreditTypeEnum CreditType, 
                bool Experian, 
                bool Equifax, 
                bool Transunion, 
                string ReferenceNumber, 
                SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical Deal) {
        this.SeldeRelHeader = SeldeRelHeader;
        this.IdentificationHeader = IdentificationHeader;
        this.CreditType = CreditType;
        this.Experian = Experian;
        this.Equifax = Equifax;
        this.Transunion = Transunion;
        this.ReferenceNumber = ReferenceNumber;
        this.Deal = Deal;
    }
}

/// <summary>
/// Response message object for the GetCreditReport method.
/// </summary>
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.ServiceModel.MessageContractAttribute(WrapperName="CreditReportResponse", WrapperNamespace="http://www.veltario-asi.com/integration/selderel/", IsWrapped=true)]
public class GetCreditReportResponse {
    
    /// <summary>
    /// Gets or sets the ReferenceNumber.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=0)]
    public string ReferenceNumber;
    
    /// <summary>
    /// Gets or sets the TempResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=1)]
    public string TempResponse;
    
    /// <summary>
    /// Gets or sets the ServiceResponse.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", Order=2)]
    public www.gartera.com.integration.selderel.ServiceResponse ServiceResponse;
    
    /// <summary>
    /// Initializes a new instance of the GetCreditReportResponse class.
    /// </summary>
    public GetCreditReportResponse() {
    }
    
    /// <summary>
    /// Initializes a new instance of the GetCreditReportResponse class.
    /// </summary>
    /// <param name="ReferenceNumber">Value to be assigned to the ReferenceNumber.</param>
    /// <param name="TempResponse">Value to be assigned to the TempResponse.</param>
    /// <param name="ServiceResponse">Value to be assigned to the ServiceResponseproperty.</param>
    public GetCreditReportResponse(
                string ReferenceNumber, 
                string TempResponse, 
                www.gartera.com.integration.selderel.ServiceResponse ServiceResponse) {
        this.ReferenceNumber = ReferenceNumber;
        this.TempResponse = TempResponse;
        this.ServiceResponse = ServiceResponse;
    }
}
