using System.ServiceModel;
namespace www.gartera.com.integration.selderel {
    /// <summary>
    /// Represents the identification of a Selderel integration request.
    /// </summary>
    [MessageContract(WrapperName = "InventoryUpdateMessage", WrapperNamespace = "http://www.veltario-asi.com/integration/selderel/", IsWrapped = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class InventoryUpdateRequest
    {
        /// <summary>
        /// Represents the header of the request which contains general information about the source / destination of the message.
        /// </summary>
        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;

        /// <summary>
        /// Represents the DMS specific information about this request.
        /// </summary>
        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.DMSHeader DMSHeader;

        /// <summary>
        /// Represents the header of the request which contains the identification of the message.
        /// </summary>
        [MessageHeader(Namespace = "http://www.veltario-asi.com/integration/selderel/")]
        public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;

        /// <summary>
        /// Represents a collection of inventory objects to be updated by the integration service.
        /// </summary>
        [MessageBodyMember(Namespace = "http://www.veltario-asi.com/integration/selderel/", Order = 0)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical> InventoryItems;

        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryUpdateRequest"/> class.
        /// </summary>
        public InventoryUpdateRequest()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="InventoryUpdateRequest"/> class.
        /// </summary>
        public InventoryUpdateRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical> InventoryItems)
        {
            this.SeldeRelHeader = SeldeRelHeader;
            this.DMSHeader = DMSHeader;
            this.IdentificationHeader = IdentificationHeader;
            this.InventoryItems = InventoryItems;
        }
    }
}
