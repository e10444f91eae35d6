namespace SeldeRel.Integration.Contracts.Canonicals.Inventory {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InventoryCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Canonicals." +
        "Inventory")]
    public class InventoryCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string AcquisitionSourceField;
        
        private System.Nullable<SeldeRel.Domain.Enums.AcquisitionSourceTypeEnum> AcquisitionSourceTypeField;
        
        private string BodyField;
        
        private System.Nullable<int> CarLineField;
        
        private System.Nullable<char> CarLineSuffixField;
        
        private string CertificationNumberField;
        
        private System.Nullable<bool> CertifiedPreOwnedField;
        
        private System.Nullable<short> CylindersField;
        
        private string DescriptionField;
        
        private string EngineSerialNumberField;
        
        private string ExteriorColorCodeField;
        
        private string ExteriorColorNameField;
        
        private string ExteriorColorDescriptionField;
        
        private System.Nullable<System.DateTime> InStockDateField;
        
        private System.Nullable<SeldeRel.Domain.Enums.IntegrationTypeEnum> IntegrationSourceField;
        
        private string InteriorColorCodeField;
        
        private string InteriorColorNameField;
        
        private string InteriorColorDescriptionField;
        
        private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryItemPriceCanonical> InventoryPricesField;
        
        private System.Nullable<SeldeRel.Domain.Enums.InventoryStatusEnum> InventoryStatusField;
        
        private SeldeRel.Domain.Enums.InventoryTypeEnum InventoryTypeField;
        
        private System.Nullable<System.DateTime> InvoiceDateField;
        
        private string InvoiceNumberField;
        
        private System.Nullable<bool> IsActiveField;
        
        private System.Nullable<bool> IsDemoField;
        
        private string KeyIgnitionField;
        
        private string KeyTrunkField;
        
        private System.Nullable<System.DateTime> LastUpdateDateInUTCField;
        
        private string LicensePlateNumberField;
        
        private System.Nullable<SeldeRel.Domain.Enums.StateEnum> LicensePlateStateField;
        
        private string MakeField;
        
        private System.Collections.Generic.Dictionary<SeldeRel.Domain.Enums.VehicleManufacturerDataTypeEnum, string> ManufacturerDataField;
        
        private string ModelField;
        
        private string ModelCodeField;
        
        private System.Nullable<int> ModelYearField;
        
        private System.Nullable<int> OdometerField;
        
        private System.Nullable<System.DateTime> OrderDateField;
        
        private string OrderNumberField;
        
        private string PreviousOwnerField;
        
        private System.Nullable<short> SeatCapacityField;
        
        private string StockNumberField;
        
        private string TitleNumberField;
        
        private SeldeRel.Domain.Enums.TransactionTypeEnum TransactionTypeField;
        
        private System.Nullable<SeldeRel.Domain.Enums.TransmissionTypeEnum> TransmissionTypeField;
        
        private string TrimField;
        
        private string TrimCodeField;
        
        private System.Nullable<short> TruckCapacityField;
        
        private string VINField;
        
        private string VehicleAcquisitionSourceField;
        
        private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.VehicleOptionsCanonical> VehicleOptionsField;
        
        private System.Nullable<int> VehicleWeightField;
        
        private System.Nullable<decimal> WholesalePriceField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AcquisitionSource {
            get {
                return this.AcquisitionSourceField;
            }
            set {
                this.AcquisitionSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<SeldeRel.Domain.Enums.AcquisitionSourceTypeEnum> AcquisitionSourceType {
            get {
                return this.AcquisitionSourceTypeField;
            }
            set {
                this.AcquisitionSourceTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Body {
            get {
                return this.BodyField;
            }
            set {
                this.BodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CarLine {
            get {
                return this.CarLineField;
            }
            set {
                this.CarLineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<char> CarLineSuffix {
            get {
                return this.CarLineSuffixField;
            }
            set {
                this.CarLineSuffixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CertificationNumber {
            get {
                return this.CertificationNumberField;
            }
            set {
                this.CertificationNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CertifiedPreOwned {
            get {
                return this.CertifiedPreOwnedField;
            }
            set {
                this.CertifiedPreOwnedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<short> Cylinders {
            get {
                return this.CylindersField;
            }
            set {
                this.CylindersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EngineSerialNumber {
            get {
                return this.EngineSerialNumberField;
            }
            set {
                this.EngineSerialNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExteriorColorCode {
            get {
                return this.ExteriorColorCodeField;
            }
            set {
                this.ExteriorColorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExteriorColorName {
            get {
                return this.ExteriorColorNameField;
            }
            set {
                this.ExteriorColorNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=12)]
        public string ExteriorColorDescription {
            get {
                return this.ExteriorColorDescriptionField;
            }
            set {
                this.ExteriorColorDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=13)]
        public System.Nullable<System.DateTime> InStockDate {
            get {
                return this.InStockDateField;
            }
            set {
                this.InStockDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=14)]
        public System.Nullable<SeldeRel.Domain.Enums.IntegrationTypeEnum> IntegrationSource {
            get {
                return this.IntegrationSourceField;
            }
            set {
                this.IntegrationSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=15)]
        public string InteriorColorCode {
            get {
                return this.InteriorColorCodeField;
            }
            set {
                this.InteriorColorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=16)]
        public string InteriorColorName {
            get {
                return this.InteriorColorNameField;
            }
            set {
                this.InteriorColorNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=17)]
        public string InteriorColorDescription {
            get {
                return this.InteriorColorDescriptionField;
            }
            set {
                this.InteriorColorDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=18)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryItemPriceCanonical> InventoryPrices {
            get {
                return this.InventoryPricesField;
            }
            set {
                this.InventoryPricesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=19)]
        public System.Nullable<SeldeRel.Domain.Enums.InventoryStatusEnum> InventoryStatus {
            get {
                return this.InventoryStatusField;
            }
            set {
                this.InventoryStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=20)]
        public SeldeRel.Domain.Enums.InventoryTypeEnum InventoryType {
            get {
                return this.InventoryTypeField;
            }
            set {
                this.InventoryTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=21)]
        public System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this.InvoiceDateField;
            }
            set {
                this.InvoiceDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=22)]
        public string InvoiceNumber {
            get {
                return this.InvoiceNumberField;
            }
            set {
                this.InvoiceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=23)]
        public System.Nullable<bool> IsActive {
            get {
                return this.IsActiveField;
            }
            set {
                this.IsActiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=24)]
        public System.Nullable<bool> IsDemo {
            get {
                return this.IsDemoField;
            }
            set {
                this.IsDemoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=25)]
        public string KeyIgnition {
            get {
                return this.KeyIgnitionField;
            }
            set {
                this.KeyIgnitionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=26)]
        public string KeyTrunk {
            get {
                return this.KeyTrunkField;
            }
            set {
                this.KeyTrunkField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=27)]
        public System.Nullable<System.DateTime> LastUpdateDateInUTC {
            get {
                return this.LastUpdateDateInUTCField;
            }
            set {
                this.LastUpdateDateInUTCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=28)]
        public string LicensePlateNumber {
            get {
                return this.LicensePlateNumberField;
            }
            set {
                this.LicensePlateNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=29)]
        public System.Nullable<SeldeRel.Domain.Enums.StateEnum> LicensePlateState {
            get {
                return this.LicensePlateStateField;
            }
            set {
                this.LicensePlateStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=30)]
        public string Make {
            get {
                return this.MakeField;
            }
            set {
                this.MakeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=31)]
        public System.Collections.Generic.Dictionary<SeldeRel.Domain.Enums.VehicleManufacturerDataTypeEnum, string> ManufacturerData {
            get {
                return this.ManufacturerDataField;
            }
            set {
                this.ManufacturerDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=32)]
        public string Model {
            get {
                return this.ModelField;
            }
            set {
                this.ModelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=33)]
        public string ModelCode {
            get {
                return this.ModelCodeField;
            }
            set {
                this.ModelCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=34)]
        public System.Nullable<int> ModelYear {
            get {
                return this.ModelYearField;
            }
            set {
                this.ModelYearField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=35)]
        public System.Nullable<int> Odometer {
            get {
                return this.OdometerField;
            }
            set {
                this.OdometerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=36)]
        public System.Nullable<System.DateTime> OrderDate {
            get {
                return this.OrderDateField;
            }
            set {
                this.OrderDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=37)]
        public string OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                this.OrderNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=38)]
        public string PreviousOwner {
            get {
                return this.PreviousOwnerField;
            }
            set {
                this.PreviousOwnerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=39)]
        public System.Nullable<short> SeatCapacity {
            get {
                return this.SeatCapacityField;
            }
            set {
                this.SeatCapacityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=40)]
        public string StockNumber {
            get {
                return this.StockNumberField;
            }
            set {
                this.StockNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=41)]
        public string TitleNumber {
            get {
                return this.TitleNumberField;
            }
            set {
                this.TitleNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=42)]
        public SeldeRel.Domain.Enums.TransactionTypeEnum TransactionType {
            get {
                return this.TransactionTypeField;
            }
            set {
                this.TransactionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=43)]
        public System.Nullable<SeldeRel.Domain.Enums.TransmissionTypeEnum> TransmissionType {
            get {
                return this.TransmissionTypeField;
            }
            set {
                this.TransmissionTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=44)]
        public string Trim {
            get {
                return this.TrimField;
            }
            set {
                this.TrimField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=45)]
        public string TrimCode {
            get {
                return this.TrimCodeField;
            }
            set {
                this.TrimCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=46)]
        public System.Nullable<short> TruckCapacity {
            get {
                return this.TruckCapacityField;
            }
            set {
                this.TruckCapacityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=47)]
        public string VIN {
            get {
                return this.VINField;
            }
            set {
                this.VINField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=48)]
        public string VehicleAcquisitionSource {
            get {
                return this.VehicleAcquisitionSourceField;
            }
            set {
                this.VehicleAcquisitionSourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=49)]
        public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.VehicleOptionsCanonical> VehicleOptions {
            get {
                return this.VehicleOptionsField;
            }
            set {
                this.VehicleOptionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=50)]
        public System.Nullable<int> VehicleWeight {
            get {
                return this.VehicleWeightField;
            }
            set {
                this.VehicleWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=51)]
        public System.Nullable<decimal> WholesalePrice {
            get {
                return this.WholesalePriceField;
            }
            set {
                this.WholesalePriceField = value;
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class InventoryItemPriceCanonical : object, System.Runtime.Serialization.IExtensibleDataObject {
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
}
