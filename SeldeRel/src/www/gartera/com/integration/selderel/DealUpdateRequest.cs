using System.ServiceModel;
namespace www.gartera.com.integration.selderel {
    /// <summary>
    /// Represents the identification of a Selderel integration request.
    /// </summary>
    [MessageContract(WrapperName = "DealUpdateMessage", WrapperNamespace = "http://www.veltario-asi.com/integration/selderel/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DealUpdateRequest
    {
        /// <summary>
        /// Represents the header of the request which contains general information about the source / destination of the message.
        /// </summary>
        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;

        /// <summary>
        /// Represents the header of the request which contains the identification of the message.
        /// </summary>
        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;

        /// <summary>
        /// Represents a collection of deals to be updated by the integration service.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 0)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical> Deals;

        /// <summary>
        /// Represents the transaction type associated with the deal update.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 1)]
        public SeldeRel.Domain.Enums.TransactionTypeEnum? TransactionType;

        /// <summary>
        /// Initializes a new instance of the <see cref="DealUpdateRequest"/> class.
        /// </summary>
        public DealUpdateRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DealUpdateRequest"/> class.
        /// </summary>
        public DealUpdateRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical> Deals, SeldeRel.Domain.Enums.TransactionTypeEnum? TransactionType)
        {
            this.SeldeRelHeader = SeldeRelHeader;
            this.IdentificationHeader = IdentificationHeader;
            this.Deals = Deals;
            this.TransactionType = TransactionType;
        }
    }
}
