namespace www.gartera.com.integration.selderel {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SeldeRelHeader", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class SeldeRelHeader : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<System.Guid> BooksIdField;
        
        private System.Nullable<System.Guid> CompanyIdField;
        
        private System.Nullable<System.Guid> UserIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> BooksId {
            get {
                return this.BooksIdField;
            }
            set {
                this.BooksIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> CompanyId {
            get {
                return this.CompanyIdField;
            }
            set {
                this.CompanyIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.Guid> UserId {
            get {
                return this.UserIdField;
            }
            set {
                this.UserIdField = value;
            }
        }
        
        private string UserNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                this.UserNameField = value;
            }
        }
    }
    
    // The dealer as the DMS knows it; the service maps the code to its BooksId and CompanyId.
    [System.Runtime.Serialization.DataContractAttribute(Name="DMSHeader", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class DMSHeader : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DealerCode { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="IdentificationHeader", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class IdentificationHeader : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceResponse", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class ServiceResponse : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Collections.Generic.List<string> MessagesField;
        
        private System.Collections.Generic.List<string> SuccessMessagesField;
        
        private System.Collections.Generic.List<string> ErrorMessagesField;
        
        private System.Collections.Generic.List<string> WarningMessagesField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> Messages {
            get {
                return this.MessagesField;
            }
            set {
                this.MessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<string> SuccessMessages {
            get {
                return this.SuccessMessagesField;
            }
            set {
                this.SuccessMessagesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.Collections.Generic.List<string> ErrorMessages {
            get {
                return this.ErrorMessagesField;
            }
            set {
                this.ErrorMessagesField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.Collections.Generic.List<string> WarningMessages {
            get {
                return this.WarningMessagesField;
            }
            set {
                this.WarningMessagesField = value;
            }
        }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AccountingAdjustments", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class AccountingAdjustments : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private ArrayOfAdditionalAdjustments AdditionalAdjustmentsField;
        
        private ArrayOfFeeAdjustments FeeAdjustmentsField;
        
        private ArrayOfTaxAdjustments TaxAdjustmentsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArrayOfAdditionalAdjustments AdditionalAdjustments {
            get {
                return this.AdditionalAdjustmentsField;
            }
            set {
                this.AdditionalAdjustmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArrayOfFeeAdjustments FeeAdjustments {
            get {
                return this.FeeAdjustmentsField;
            }
            set {
                this.FeeAdjustmentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ArrayOfTaxAdjustments TaxAdjustments {
            get {
                return this.TaxAdjustmentsField;
            }
            set {
                this.TaxAdjustmentsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfAdditionalAdjustments", Namespace="http://www.veltario-asi.com/integration/selderel/", ItemName="AdditionalAdjustments")]
    public class ArrayOfAdditionalAdjustments : System.Collections.Generic.List<AdditionalAdjustment> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfFeeAdjustments", Namespace="http://www.veltario-asi.com/integration/selderel/", ItemName="FeeAdjustments")]
    public class ArrayOfFeeAdjustments : System.Collections.Generic.List<FeeAdjustment> {
    }
    
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfTaxAdjustments", Namespace="http://www.veltario-asi.com/integration/selderel/", ItemName="TaxAdjustments")]
    public class ArrayOfTaxAdjustments : System.Collections.Generic.List<TaxAdjustment> {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="AdditionalAdjustment", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class AdditionalAdjustment : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="FeeAdjustment", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class FeeAdjustment : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaxAdjustment", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class TaxAdjustment : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private SeldeRel.Domain.Enums.TaxTypeEnum TaxTypeField;
        
        private SeldeRel.Domain.Enums.AccountingAdjustmentTypeEnum AccountingAdjustmentTypeEnumField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public SeldeRel.Domain.Enums.TaxTypeEnum TaxType {
            get {
                return this.TaxTypeField;
            }
            set {
                this.TaxTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public SeldeRel.Domain.Enums.AccountingAdjustmentTypeEnum AccountingAdjustmentTypeEnum {
            get {
                return this.AccountingAdjustmentTypeEnumField;
            }
            set {
                this.AccountingAdjustmentTypeEnumField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PartsOrderCanonical", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class PartsOrderCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private System.Nullable<bool> AllowBackOrderField;
        
        private System.Nullable<bool> AllowCrossShipField;
        
        private System.Nullable<bool> AllowSubstitutionField;
        
        private System.Nullable<bool> AllowSupercessionField;
        
        private string AlternateShipPriorityField;
        
        private System.Nullable<bool> AlternateShipToField;
        
        private string AuthorizationNumberField;
        
        private System.Nullable<bool> ChangeIndicatorField;
        
        private string CommentsField;
        
        private string DealerOrderNumberField;
        
        private string DealerReturnNumberField;
        
        private System.Nullable<System.DateTime> DocumentDateTimeField;
        
        private System.Nullable<decimal> EstimatedFreightCostField;
        
        private System.Nullable<decimal> HandlingAmountField;
        
        private string InvoiceNumberField;
        
        private string ManufacturerDealerNumberField;
        
        private System.Nullable<System.DateTime> OrderDateField;
        
        private string OrderedByNameField;
        
        private string OrderNumberField;
        
        private string OrderReferenceNumberField;
        
        private string OrderStateField;
        
        private System.Nullable<System.DateTime> OrderStateDateTimeField;
        
        private System.Collections.Generic.List<State> OrderStatesField;
        
        private string OrderTypeField;
        
        private System.Collections.Generic.List<PartLineCanonical> PartLineItemsField;
        
        private string ReturnTypeField;
        
        private string ShipPriorityField;
        
        private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical ShipToCustomerField;
        
        private string ShipWarehouseField;
        
        private string SpecialInstructionsField;
        
        private string StatusCodeField;
        
        private System.Collections.Generic.List<Status> StatusesField;
        
        private System.Nullable<decimal> SubtotalAmountField;
        
        private System.Nullable<int> TotalPartsLinesField;
        
        private System.Nullable<int> TotalPartsPiecesField;
        
        private string TransactionTypeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowBackOrder {
            get {
                return this.AllowBackOrderField;
            }
            set {
                this.AllowBackOrderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowCrossShip {
            get {
                return this.AllowCrossShipField;
            }
            set {
                this.AllowCrossShipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowSubstitution {
            get {
                return this.AllowSubstitutionField;
            }
            set {
                this.AllowSubstitutionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AllowSupercession {
            get {
                return this.AllowSupercessionField;
            }
            set {
                this.AllowSupercessionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AlternateShipPriority {
            get {
                return this.AlternateShipPriorityField;
            }
            set {
                this.AlternateShipPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> AlternateShipTo {
            get {
                return this.AlternateShipToField;
            }
            set {
                this.AlternateShipToField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorizationNumber {
            get {
                return this.AuthorizationNumberField;
            }
            set {
                this.AuthorizationNumberField = value;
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
        public string Comments {
            get {
                return this.CommentsField;
            }
            set {
                this.CommentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DealerOrderNumber {
            get {
                return this.DealerOrderNumberField;
            }
            set {
                this.DealerOrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DealerReturnNumber {
            get {
                return this.DealerReturnNumberField;
            }
            set {
                this.DealerReturnNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DocumentDateTime {
            get {
                return this.DocumentDateTimeField;
            }
            set {
                this.DocumentDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> EstimatedFreightCost {
            get {
                return this.EstimatedFreightCostField;
            }
            set {
                this.EstimatedFreightCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HandlingAmount {
            get {
                return this.HandlingAmountField;
            }
            set {
                this.HandlingAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceNumber {
            get {
                return this.InvoiceNumberField;
            }
            set {
                this.InvoiceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerDealerNumber {
            get {
                return this.ManufacturerDealerNumberField;
            }
            set {
                this.ManufacturerDealerNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> OrderDate {
            get {
                return this.OrderDateField;
            }
            set {
                this.OrderDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OrderedByName {
            get {
                return this.OrderedByNameField;
            }
            set {
                this.OrderedByNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public string OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                this.OrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public string OrderReferenceNumber {
            get {
                return this.OrderReferenceNumberField;
            }
            set {
                this.OrderReferenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=20)]
        public string OrderState {
            get {
                return this.OrderStateField;
            }
            set {
                this.OrderStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<System.DateTime> OrderStateDateTime {
            get {
                return this.OrderStateDateTimeField;
            }
            set {
                this.OrderStateDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public System.Collections.Generic.List<State> OrderStates {
            get {
                return this.OrderStatesField;
            }
            set {
                this.OrderStatesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public string OrderType {
            get {
                return this.OrderTypeField;
            }
            set {
                this.OrderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.Collections.Generic.List<PartLineCanonical> PartLineItems {
            get {
                return this.PartLineItemsField;
            }
            set {
                this.PartLineItemsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string ReturnType {
            get {
                return this.ReturnTypeField;
            }
            set {
                this.ReturnTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string ShipPriority {
            get {
                return this.ShipPriorityField;
            }
            set {
                this.ShipPriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical ShipToCustomer {
            get {
                return this.ShipToCustomerField;
            }
            set {
                this.ShipToCustomerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string ShipWarehouse {
            get {
                return this.ShipWarehouseField;
            }
            set {
                this.ShipWarehouseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public string SpecialInstructions {
            get {
                return this.SpecialInstructionsField;
            }
            set {
                this.SpecialInstructionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string StatusCode {
            get {
                return this.StatusCodeField;
            }
            set {
                this.StatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.Collections.Generic.List<Status> Statuses {
            get {
                return this.StatusesField;
            }
            set {
                this.StatusesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public System.Nullable<decimal> SubtotalAmount {
            get {
                return this.SubtotalAmountField;
            }
            set {
                this.SubtotalAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public System.Nullable<int> TotalPartsLines {
            get {
                return this.TotalPartsLinesField;
            }
            set {
                this.TotalPartsLinesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public System.Nullable<int> TotalPartsPieces {
            get {
                return this.TotalPartsPiecesField;
            }
            set {
                this.TotalPartsPiecesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public string TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                this.TransactionTypeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="State", Namespace="http://www.veltario-asi.com/integration/selderel/")]
    public class State : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string StateTypeField;
        
        private System.Nullable<System.DateTime> StateDateTimeField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateType {
            get {
                return this.StateTypeField;
            }
            set {
                this.StateTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public System.Nullable<System.DateTime> StateDateTime {
            get {
                return this.StateDateTimeField;
            }
            set {
                this.StateDateTimeField = value;
            }
        }
    }
}
