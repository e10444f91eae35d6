namespace www.gartera.com.integration.selderel {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PartLineCanonical", Namespace="http://www.gartera.com/integration/selderel/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PartLineCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> AllowSubstitutionIndicatorField;
        
        private System.Nullable<bool> AllowSupersessionIndicatorField;
        
        private string BinLocationField;
        
        private System.Nullable<bool> ChangeIndicatorField;
        
        private System.Collections.Generic.List<www.gartera.com.integration.selderel.PartLineCanonical> ChildLinesField;
        
        private System.Nullable<bool> ChildLinePricingAppliesIndicatorField;
        
        private string ContainerField;
        
        private System.Nullable<decimal> CoreAmountField;
        
        private string CustomerNameField;
        
        private System.Nullable<decimal> DealerNetPriceField;
        
        private string DealerOrderNumberField;
        
        private string DiscountCodeField;
        
        private System.Nullable<decimal> DiscountPercentageField;
        
        private System.Nullable<System.DateTime> EstimatedArrivalDateField;
        
        private System.Nullable<System.DateTime> InventoryRemovalDateField;
        
        private string LineNumberField;
        
        private System.Collections.Generic.List<www.gartera.com.integration.selderel.State> LineStatesField;
        
        private System.Nullable<decimal> ListPriceField;
        
        private string NotesField;
        
        private string OrderReferNumberField;
        
        private string OrderTypeField;
        
        private string OriginalLineNumberField;
        
        private string OriginalOrderNumberField;
        
        private string OriginalOrderTypeField;
        
        private System.Nullable<System.DateTime> OriginalShipDateField;
        
        private string PartClassField;
        
        private string PartCodeField;
        
        private System.Nullable<decimal> PartAdditionalQuantityField;
        
        private System.Nullable<decimal> PartBackOrderQuantityField;
        
        private string PartDescriptionField;
        
        private System.Nullable<decimal> PartLostSaleQuantityField;
        
        private string PartNumberField;
        
        private System.Nullable<decimal> PartOnHandQuantityField;
        
        private System.Nullable<decimal> PartOnOrderQuantityField;
        
        private System.Nullable<decimal> PartQuantityField;
        
        private System.Nullable<decimal> PartReturnsQuantityField;
        
        private System.Nullable<decimal> PartShippedQuantityField;
        
        private System.Nullable<decimal> PartSoldQuantityField;
        
        private string PartTypeField;
        
        private string PurchaserTaxIdField;
        
        private System.Nullable<decimal> PkgQuantityField;
        
        private string ReasonCodeField;
        
        private System.Nullable<decimal> ReorderPointField;
        
        private string RONumberField;
        
        private string ShipWarehouseField;
        
        private string SourceCodeField;
        
        private string SourceDescriptionField;
        
        private System.Collections.Generic.List<www.gartera.com.integration.selderel.Status> StatusesField;
        
        private System.Nullable<bool> StockedField;
        
        private System.Nullable<decimal> SuggestedRetailPriceField;
        
        private string SupplierPartNumberField;
        
        private string TrackingNumberField;
        
        private System.Nullable<decimal> TwelveMonthLostSalesField;
        
        private System.Nullable<decimal> TwelveMonthSalesField;
        
        private System.Nullable<decimal> UnitCostField;
        
        private System.Nullable<int> UnitPackField;
        
        private System.Nullable<decimal> UnitPriceField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowSubstitutionIndicator {
            get {
                return this.AllowSubstitutionIndicatorField;
            }
            set {
                this.AllowSubstitutionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowSupersessionIndicator {
            get {
                return this.AllowSupersessionIndicatorField;
            }
            set {
                this.AllowSupersessionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BinLocation {
            get {
                return this.BinLocationField;
            }
            set {
                this.BinLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> ChangeIndicator {
            get {
                return this.ChangeIndicatorField;
            }
            set {
                this.ChangeIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<www.gartera.com.integration.selderel.PartLineCanonical> ChildLines {
            get {
                return this.ChildLinesField;
            }
            set {
                this.ChildLinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<bool> ChildLinePricingAppliesIndicator {
            get {
                return this.ChildLinePricingAppliesIndicatorField;
            }
            set {
                this.ChildLinePricingAppliesIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Container {
            get {
                return this.ContainerField;
            }
            set {
                this.ContainerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Nullable<decimal> CoreAmount {
            get {
                return this.CoreAmountField;
            }
            set {
                this.CoreAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public string CustomerName {
            get {
                return this.CustomerNameField;
            }
            set {
                this.CustomerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<decimal> DealerNetPrice {
            get {
                return this.DealerNetPriceField;
            }
            set {
                this.DealerNetPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string DealerOrderNumber {
            get {
                return this.DealerOrderNumberField;
            }
            set {
                this.DealerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string DiscountCode {
            get {
                return this.DiscountCodeField;
            }
            set {
                this.DiscountCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public System.Nullable<decimal> DiscountPercentage {
            get {
                return this.DiscountPercentageField;
            }
            set {
                this.DiscountPercentageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<System.DateTime> EstimatedArrivalDate {
            get {
                return this.EstimatedArrivalDateField;
            }
            set {
                this.EstimatedArrivalDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<System.DateTime> InventoryRemovalDate {
            get {
                return this.InventoryRemovalDateField;
            }
            set {
                this.InventoryRemovalDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string LineNumber {
            get {
                return this.LineNumberField;
            }
            set {
                this.LineNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Collections.Generic.List<www.gartera.com.integration.selderel.State> LineStates {
            get {
                return this.LineStatesField;
            }
            set {
                this.LineStatesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<decimal> ListPrice {
            get {
                return this.ListPriceField;
            }
            set {
                this.ListPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string Notes {
            get {
                return this.NotesField;
            }
            set {
                this.NotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string OrderReferNumber {
            get {
                return this.OrderReferNumberField;
            }
            set {
                this.OrderReferNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string OrderType {
            get {
                return this.OrderTypeField;
            }
            set {
                this.OrderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public string OriginalLineNumber {
            get {
                return this.OriginalLineNumberField;
            }
            set {
                this.OriginalLineNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string OriginalOrderNumber {
            get {
                return this.OriginalOrderNumberField;
            }
            set {
                this.OriginalOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string OriginalOrderType {
            get {
                return this.OriginalOrderTypeField;
            }
            set {
                this.OriginalOrderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.Nullable<System.DateTime> OriginalShipDate {
            get {
                return this.OriginalShipDateField;
            }
            set {
                this.OriginalShipDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string PartClass {
            get {
                return this.PartClassField;
            }
            set {
                this.PartClassField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string PartCode {
            get {
                return this.PartCodeField;
            }
            set {
                this.PartCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<decimal> PartAdditionalQuantity {
            get {
                return this.PartAdditionalQuantityField;
            }
            set {
                this.PartAdditionalQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public System.Nullable<decimal> PartBackOrderQuantity {
            get {
                return this.PartBackOrderQuantityField;
            }
            set {
                this.PartBackOrderQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string PartDescription {
            get {
                return this.PartDescriptionField;
            }
            set {
                this.PartDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public System.Nullable<decimal> PartLostSaleQuantity {
            get {
                return this.PartLostSaleQuantityField;
            }
            set {
                this.PartLostSaleQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public string PartNumber {
            get {
                return this.PartNumberField;
            }
            set {
                this.PartNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<decimal> PartOnHandQuantity {
            get {
                return this.PartOnHandQuantityField;
            }
            set {
                this.PartOnHandQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public System.Nullable<decimal> PartOnOrderQuantity {
            get {
                return this.PartOnOrderQuantityField;
            }
            set {
                this.PartOnOrderQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public System.Nullable<decimal> PartQuantity {
            get {
                return this.PartQuantityField;
            }
            set {
                this.PartQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public System.Nullable<decimal> PartReturnsQuantity {
            get {
                return this.PartReturnsQuantityField;
            }
            set {
                this.PartReturnsQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public System.Nullable<decimal> PartShippedQuantity {
            get {
                return this.PartShippedQuantityField;
            }
            set {
                this.PartShippedQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public System.Nullable<decimal> PartSoldQuantity {
            get {
                return this.PartSoldQuantityField;
            }
            set {
                this.PartSoldQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public string PartType {
            get {
                return this.PartTypeField;
            }
            set {
                this.PartTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public string PurchaserTaxId {
            get {
                return this.PurchaserTaxIdField;
            }
            set {
                this.PurchaserTaxIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public System.Nullable<decimal> PkgQuantity {
            get {
                return this.PkgQuantityField;
            }
            set {
                this.PkgQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string ReasonCode {
            get {
                return this.ReasonCodeField;
            }
            set {
                this.ReasonCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public System.Nullable<decimal> ReorderPoint {
            get {
                return this.ReorderPointField;
            }
            set {
                this.ReorderPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public string RONumber {
            get {
                return this.RONumberField;
            }
            set {
                this.RONumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public string ShipWarehouse {
            get {
                return this.ShipWarehouseField;
            }
            set {
                this.ShipWarehouseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public string SourceCode {
            get {
                return this.SourceCodeField;
            }
            set {
                this.SourceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public string SourceDescription {
            get {
                return this.SourceDescriptionField;
            }
            set {
                this.SourceDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public System.Collections.Generic.List<www.gartera.com.integration.selderel.Status> Statuses {
            get {
                return this.StatusesField;
            }
            set {
                this.StatusesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public System.Nullable<bool> Stocked {
            get {
                return this.StockedField;
            }
            set {
                this.StockedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public System.Nullable<decimal> SuggestedRetailPrice {
            get {
                return this.SuggestedRetailPriceField;
            }
            set {
                this.SuggestedRetailPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public string SupplierPartNumber {
            get {
                return this.SupplierPartNumberField;
            }
            set {
                this.SupplierPartNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public string TrackingNumber {
            get {
                return this.TrackingNumberField;
            }
            set {
                this.TrackingNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=52)]
        public System.Nullable<decimal> TwelveMonthLostSales {
            get {
                return this.TwelveMonthLostSalesField;
            }
            set {
                this.TwelveMonthLostSalesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=53)]
        public System.Nullable<decimal> TwelveMonthSales {
            get {
                return this.TwelveMonthSalesField;
            }
            set {
                this.TwelveMonthSalesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=54)]
        public System.Nullable<decimal> UnitCost {
            get {
                return this.UnitCostField;
            }
            set {
                this.UnitCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=55)]
        public System.Nullable<int> UnitPack {
            get {
                return this.UnitPackField;
            }
            set {
                this.UnitPackField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=56)]
        public System.Nullable<decimal> UnitPrice {
            get {
                return this.UnitPriceField;
            }
            set {
                this.UnitPriceField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="Status", Namespace="http://www.gartera.com/integration/selderel/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class Status : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string StatusCodeField;
        
        private string StatusTextField;
        
        private string StatusTypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusText {
            get {
                return this.StatusTextField;
            }
            set {
                this.StatusTextField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StatusType {
            get {
                return this.StatusTypeField;
            }
            set {
                this.StatusTypeField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PartOrderResponse", Namespace="http://www.gartera.com/integration/selderel/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PartOrderResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Collections.Generic.List<www.gartera.com.integration.selderel.PartsOrderCanonical> PartsOrderCanonicalsField;
        
        private www.gartera.com.integration.selderel.ServiceResponse PartsOrderResultsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<www.gartera.com.integration.selderel.PartsOrderCanonical> PartsOrderCanonicals {
            get {
                return this.PartsOrderCanonicalsField;
            }
            set {
                this.PartsOrderCanonicalsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public www.gartera.com.integration.selderel.ServiceResponse PartsOrderResults {
            get {
                return this.PartsOrderResultsField;
            }
            set {
                this.PartsOrderResultsField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceAppointmentCanonical", Namespace="http://www.gartera.com/integration/selderel/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ServiceAppointmentCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<SeldeRel.Domain.Enums.AlternateTransportationEnum> AlternateTransportationField;
        
        private System.Nullable<System.DateTime> AppointmentCreatedDateField;
        
        private System.Nullable<System.DateTime> AppointmentDateField;
        
        private string AppointmentIdField;
        
        private System.Nullable<SeldeRel.Domain.Enums.ServiceAppointmentTypeEnum> AppointmentTypeField;
        
        private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical CustomerField;
        
        private string ComplaintField;
        
        private SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical InventoryItemField;
        
        private System.Nullable<bool> IsCampaignField;
        
        private string LaborDescriptionField;
        
        private string LaborCodeField;
        
        private string LaborNarrativeField;
        
        private string ServiceAdvisorIdField;
        
        private string ServiceAdvisorFirstNameField;
        
        private string ServiceAdvisorMiddleNameField;
        
        private string ServiceAdvisorLastNameField;
        
        private string StatusField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SeldeRel.Domain.Enums.AlternateTransportationEnum> AlternateTransportation {
            get {
                return this.AlternateTransportationField;
            }
            set {
                this.AlternateTransportationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AppointmentCreatedDate {
            get {
                return this.AppointmentCreatedDateField;
            }
            set {
                this.AppointmentCreatedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> AppointmentDate {
            get {
                return this.AppointmentDateField;
            }
            set {
                this.AppointmentDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AppointmentId {
            get {
                return this.AppointmentIdField;
            }
            set {
                this.AppointmentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SeldeRel.Domain.Enums.ServiceAppointmentTypeEnum> AppointmentType {
            get {
                return this.AppointmentTypeField;
            }
            set {
                this.AppointmentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false)]
        public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical Customer {
            get {
                return this.CustomerField;
            }
            set {
                this.CustomerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string Complaint {
            get {
                return this.ComplaintField;
            }
            set {
                this.ComplaintField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, EmitDefaultValue=false, Order=7)]
        public SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryCanonical InventoryItem {
            get {
                return this.InventoryItemField;
            }
            set {
                this.InventoryItemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<bool> IsCampaign {
            get {
                return this.IsCampaignField;
            }
            set {
                this.IsCampaignField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public string LaborDescription {
            get {
                return this.LaborDescriptionField;
            }
            set {
                this.LaborDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public string LaborCode {
            get {
                return this.LaborCodeField;
            }
            set {
                this.LaborCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string LaborNarrative {
            get {
                return this.LaborNarrativeField;
            }
            set {
                this.LaborNarrativeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ServiceAdvisorId {
            get {
                return this.ServiceAdvisorIdField;
            }
            set {
                this.ServiceAdvisorIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string ServiceAdvisorFirstName {
            get {
                return this.ServiceAdvisorFirstNameField;
            }
            set {
                this.ServiceAdvisorFirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string ServiceAdvisorMiddleName {
            get {
                return this.ServiceAdvisorMiddleNameField;
            }
            set {
                this.ServiceAdvisorMiddleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string ServiceAdvisorLastName {
            get {
                return this.ServiceAdvisorLastNameField;
            }
            set {
                this.ServiceAdvisorLastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="PartsInvoiceCanonical", Namespace="http://www.gartera.com/integration/selderel/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class PartsInvoiceCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string ARAccountNumberField;
        
        private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical CustomerField;

        private System.Nullable<System.DateTime> CloseDateField;
        
        private System.Nullable<decimal> DiscountAmountField;
        
        private System.Nullable<bool> IsWholesaleField;
        
        private System.Nullable<bool> IsTaxableField;
        
        private string InvoiceNumberField;
        
        private System.Collections.Generic.List<www.gartera.com.integration.selderel.PartLineCanonical> LineItemsField;
        
        private System.Nullable<decimal> OrderTotalField;

        private System.Nullable<System.DateTime> OpenDateField;
        
        private System.Nullable<SeldeRel.Domain.Enums.PaymentMethodEnum> PaymentMethodField;
        
        private string RONumberField;
        
        private string SalespersonEmployeeNumberField;
        
        private string SalespersonFirstNameField;
        
        private string SalespersonLastNameField;
        
        private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical ShipToCustomerField;
        
        private System.Nullable<decimal> ShippingChargesField;
        
        private System.Nullable<decimal> TaxAmountField;
        
        private System.Nullable<decimal> TotalSellingPriceField;
        
        private string VINField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ARAccountNumber {
            get {
                return this.ARAccountNumberField;
            }
            set {
                this.ARAccountNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical Customer {
            get {
                return this.CustomerField;
            }
            set {
                this.CustomerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Nullable<System.DateTime> CloseDate {
            get {
                return this.CloseDateField;
            }
            set {
                this.CloseDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Nullable<decimal> DiscountAmount {
            get {
                return this.DiscountAmountField;
            }
            set {
                this.DiscountAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public System.Nullable<bool> IsWholesale {
            get {
                return this.IsWholesaleField;
            }
            set {
                this.IsWholesaleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public System.Nullable<bool> IsTaxable {
            get {
                return this.IsTaxableField;
            }
            set {
                this.IsTaxableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public string InvoiceNumber {
            get {
                return this.InvoiceNumberField;
            }
            set {
                this.InvoiceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public System.Collections.Generic.List<www.gartera.com.integration.selderel.PartLineCanonical> LineItems {
            get {
                return this.LineItemsField;
            }
            set {
                this.LineItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.Nullable<decimal> OrderTotal {
            get {
                return this.OrderTotalField;
            }
            set {
                this.OrderTotalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public System.Nullable<System.DateTime> OpenDate {
            get {
                return this.OpenDateField;
            }
            set {
                this.OpenDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public System.Nullable<SeldeRel.Domain.Enums.PaymentMethodEnum> PaymentMethod {
            get {
                return this.PaymentMethodField;
            }
            set {
                this.PaymentMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=11)]
        public string RONumber {
            get {
                return this.RONumberField;
            }
            set {
                this.RONumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string SalespersonEmployeeNumber {
            get {
                return this.SalespersonEmployeeNumberField;
            }
            set {
                this.SalespersonEmployeeNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public string SalespersonFirstName {
            get {
                return this.SalespersonFirstNameField;
            }
            set {
                this.SalespersonFirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public string SalespersonLastName {
            get {
                return this.SalespersonLastNameField;
            }
            set {
                this.SalespersonLastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical ShipToCustomer {
            get {
                return this.ShipToCustomerField;
            }
            set {
                this.ShipToCustomerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public System.Nullable<decimal> ShippingCharges {
            get {
                return this.ShippingChargesField;
            }
            set {
                this.ShippingChargesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public System.Nullable<decimal> TaxAmount {
            get {
                return this.TaxAmountField;
            }
            set {
                this.TaxAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Nullable<decimal> TotalSellingPrice {
            get {
                return this.TotalSellingPriceField;
            }
            set {
                this.TotalSellingPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string VIN {
            get {
                return this.VINField;
            }
            set {
                this.VINField = value;
            }
        }
    }
}
