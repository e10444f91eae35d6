using System.ServiceModel;
namespace www.gartera.com.integration.selderel {
    /// <summary>
    /// Represents the identification of a Selderel integration request.
    /// </summary>
    [MessageContract(WrapperName = "CustomerUpdateMessage", WrapperNamespace = "http://www.veltario-asi.com/integration/selderel/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CustomerUpdateRequest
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
        /// Represents a collection of customers to be updated by the integration service.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 0)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Messages.Customer.CustomerUpdate> CustomerUpdates;

        /// <summary>
        /// Represents the Service Response element of the request.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 1)]
        public www.gartera.com.integration.selderel.ServiceResponse ServiceResponse;

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerUpdateRequest"/> class.
        /// </summary>
        public CustomerUpdateRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomerUpdateRequest"/> class.
        /// </summary>
        public CustomerUpdateRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader,  www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Messages.Customer.CustomerUpdate> CustomerUpdates, www.gartera.com.integration.selderel.ServiceResponse ServiceResponse)
        {
            this.SeldeRelHeader = SeldeRelHeader;
            this.IdentificationHeader = IdentificationHeader;
            this.CustomerUpdates = CustomerUpdates;
            this.ServiceResponse = ServiceResponse;
        }
    }
}
