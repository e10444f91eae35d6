using System.ServiceModel;
namespace www.gartera.com.integration.selderel {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.veltario-asi.com/integration/selderel/", ConfigurationName="www.gartera.com.integration.selderel.VeltarioQueueServices")]
    public interface VeltarioQueueServices
    {
        // CODEGEN: Generating message contract since the operation CustomerUpdate is not RPC, is multiple-message-style, does not use SOAP-bare message style, and is wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.veltario-asi.com/integration/selderel/VeltarioQueueServices/Customer" +
            "Update", ReplyAction="*")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void CustomerUpdate(CustomerUpdateRequest request);

        // CODEGEN: Generating message contract since the operation DealUpdate is not RPC, is multiple-message-style, does not use SOAP-bare message style, and is wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.veltario-asi.com/integration/selderel/VeltarioQueueServices/DealUpd" +
            "ate", ReplyAction="*")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void DealUpdate(DealUpdateRequest request);

        // CODEGEN: Generating message contract since the operation InventoryUpdate is not RPC, is multiple-message-style, does not use SOAP-bare message style, and is wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://www.veltario-asi.com/integration/selderel/VeltarioQueueServices/Invent" +
            "oryUpdate", ReplyAction="*")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void InventoryUpdate(InventoryUpdateRequest request);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface VeltarioQueueServicesChannel : VeltarioQueueServices, System.ServiceModel.IClientChannel
    {
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class VeltarioQueueServicesClient : System.ServiceModel.ClientBase<VeltarioQueueServices>, VeltarioQueueServices
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarioQueueServicesClient"/> class.
        /// </summary>
        public VeltarioQueueServicesClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarioQueueServicesClient"/> class.
        /// </summary>
        public VeltarioQueueServicesClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarioQueueServicesClient"/> class.
        /// </summary>
        public VeltarioQueueServicesClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarioQueueServicesClient"/> class.
        /// </summary>
        public VeltarioQueueServicesClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VeltarioQueueServicesClient"/> class.
        /// </summary>
        public VeltarioQueueServicesClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Updates customers
        /// </summary>
        /// <param name="request">The customer update request</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void VeltarioQueueServices.CustomerUpdate(www.gartera.com.integration.selderel.CustomerUpdateRequest request)
        {
            base.Channel.CustomerUpdate(request);
        }

        /// <summary>
        /// Updates customers
        /// </summary>
        /// <param name="SeldeRelHeader">Represents the header of the request which contains general information about the source / destination of the message.</param>
        /// <param name="IdentificationHeader">Represents the header of the request which contains the identification of the message.</param>
        /// <param name="CustomerUpdates">Represents a collection of customers to be updated by the integration service.</param>
        /// <param name="ServiceResponse">Represents the Service Response element of the request.</param>
        public void CustomerUpdate(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Messages.Customer.CustomerUpdate> CustomerUpdates, www.gartera.com.integration.selderel.ServiceResponse ServiceResponse)
        {
            www.gartera.com.integration.selderel.CustomerUpdateRequest inValue = new www.gartera.com.integration.selderel.CustomerUpdateRequest();
            inValue.SeldeRelHeader = SeldeRelHeader;
            inValue.IdentificationHeader = IdentificationHeader;
            inValue.CustomerUpdates = CustomerUpdates;
            inValue.ServiceResponse = ServiceResponse;
            ((www.gartera.com.integration.selderel.VeltarioQueueServices)(this)).CustomerUpdate(inValue);
        }

        /// <summary>
        /// Updates deals
        /// </summary>
        /// <param name="request">The deal update request</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void VeltarioQueueServices.DealUpdate(www.gartera.com.integration.selderel.DealUpdateRequest request)
        {
            base.Channel.DealUpdate(request);
        }

        /// <summary>
        /// Updates deals
        /// </summary>
        /// <param name="SeldeRelHeader">Represents the header of the request which contains general information about the source / destination of the message.</param>
        /// <param name="IdentificationHeader">Represents the header of the request which contains the identification of the message.</param>
        /// <param name="Deals">Represents a collection of deals to be updated by the integration service.</param>
        /// <param name="TransactionType">Represents the transaction type associated with the deal update.</param>
        public void DealUpdate(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCanonical> Deals, SeldeRel.Domain.Enums.TransactionTypeEnum? TransactionType)
        {
            www.gartera.com.integration.selderel.DealUpdateRequest inValue = new www.gartera.com.integration.selderel.DealUpdateRequest();
            inValue.SeldeRelHeader = SeldeRelHeader;
            inValue.IdentificationHeader = IdentificationHeader;
            inValue.Deals = Deals;
            inValue.TransactionType = TransactionType;
            ((www.gartera.com.integration.selderel.VeltarioQueueServices)(this)).DealUpdate(inValue);
        }

        /// <summary>
        /// Updates inventory
        /// </summary>
        /// <param name="request">The inventory update request</param>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        void VeltarioQueueServices.InventoryUpdate(www.gartera.com.integration.selderel.InventoryUpdateRequest request)
        {
            base.Channel.InventoryUpdate(request);
        }

        /// <summary>
        /// Updates inventory
        /// </summary>
        /// <param name="SeldeRelHeader">Represents the header of the request which contains general information about the source / destination of the message.</param>
        /// <param name="DMSHeader">Represents the DMS specific information about this request.</param>
        /// <param name="IdentificationHeader">Represents the header of the request which contains the identification of the message.</param>
        /// <param name="InventoryItems">Represents a collection of inventory objects to be updated by the integration service.</param>
        public void InventoryUpdate(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical> InventoryItems)
        {
            www.gartera.com.integration.selderel.InventoryUpdateRequest inValue = new www.gartera.com.integration.selderel.InventoryUpdateRequest();
            inValue.SeldeRelHeader = SeldeRelHeader;
            inValue.DMSHeader = DMSHeader;
            inValue.IdentificationHeader = IdentificationHeader;
            inValue.InventoryItems = InventoryItems;
            ((www.gartera.com.integration.selderel.VeltarioQueueServices)(this)).InventoryUpdate(inValue);
        }
    }
}
