namespace SeldeRel.Integration.Contracts.Canonicals.Deals
{
	using System.Runtime.Serialization;
	using System;
	
	
	[System.Runtime.Serialization.DataContractAttribute(Name="DealCanonical", Namespace="http://schemas.datacontract.org/2004/07/SeldeRel.Integration.Contracts.Ca" +
		"nonicals.Deals")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	public class DealCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		
		private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
		
		private www.gartera.com.integration.selderel.AccountingAdjustments AccountingAdjustmentsField;
		
		private System.Nullable<bool> AHApplicantField;
		
		private System.Nullable<bool> AHCoApplicantField;
		
		private string AHNameField;
		
		private Nullable<decimal> AHPremiumField;
		
		private Nullable<decimal> AHReserveField;
		
		private decimal AdditionalTaxField;
		
		private System.Nullable<bool> AdditionalTaxInPaymentField;
		
		private Nullable<decimal> AmountDueField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical ApplicantField;
		
		private Nullable<System.DateTime> BalloonPaymentDateField;
		
		private Nullable<decimal> BalloonRateField;
		
		private Nullable<decimal> BalloonResidualRateField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical BankAddressCanonicalField;
		
		private SeldeRel.Domain.Enums.BankCalculationTypeEnum BankCalculationTypeField;
		
		private string BankCompanyNameField;
		
		private string BankControlNumberTypeNameField;
		
		private System.Nullable<bool> BankOutsideLienHolderField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical BankPhoneNumberField;
		
		private string BankReserveAccountNumberField;
		
		private System.Nullable<SeldeRel.Domain.Enums.BanksAddressTypeEnum> BankTypeField;
		
		private string BankVisibleIdField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.BooksCanonical BooksField;
		
		private Nullable<decimal> BuyRateField;
		
		private Nullable<decimal> CashDepositField;
		
		private Nullable<decimal> CashDownField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical CoApplicantField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCoverageCanonical> CoveragesField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealEmployeeCanonical> DealEmployeesField;
		
		private System.Nullable<System.DateTime> DealFinishedField;
		
		private System.Guid DealIdField;
		
		private string DealLicenseNumberField;
		
		private string DealPermitNumberField;
		
		private int DealNumberField;
		
		private SeldeRel.Domain.Enums.DealTypeEnum DealTypeField;
		
		private Nullable<decimal> DealerCashField;
		
		private decimal DeferredCashField;
		
		private Nullable<int> DeferredCashDaysField;
		
		private System.Nullable<System.DateTime> DeliveredDateField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskAddCanonical> DeskAddsField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskFeeCanonical> DeskFeesField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskRebateCanonical> DeskRebatesField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskTaxCanonical> DeskTaxesField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskTradeCanonical> DeskTradesField;
		
		private decimal DiscountField;
		
		private string ExteriorColorCodeField;
		
		private string ExteriorColorNameField;
		
		private Nullable<decimal> FinanceChargeField;
		
		private Nullable<decimal> GrandTotalBackGrossField;
		
		private Nullable<decimal> GrandTotalFrontGrossField;
		
		private Nullable<decimal> GrossReserveAmountField;
		
		private string InsuranceAgentNameField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical InsuranceAgentAddressField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical InsuranceAgentPhoneField;
		
		private System.Nullable<bool> InsuranceCollisionField;
		
		private Nullable<decimal> InsuranceCollisionDeductableField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical InsuranceCompanyAddressField;
		
		private string InsuranceCompanyCodeField;
		
		private string InsuranceCompanyNameField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical InsuranceCompanyPhoneNumberField;
		
		private System.Nullable<bool> InsuranceComprehensiveField;
		
		private Nullable<decimal> InsuranceComprehensiveDeductibleField;
		
		private System.Nullable<bool> InsuranceFireTheftField;
		
		private Nullable<System.DateTime> InsurancePolicyEffectiveDateField;
		
		private Nullable<System.DateTime> InsurancePolicyExperationDateField;
		
		private string InsurancePolicyNumberField;
		
		private string InteriorColorCodeField;
		
		private string InteriorColorNameField;
		
		private System.Nullable<SeldeRel.Domain.Enums.AcquisitionSourceTypeEnum> InventoryItemAcquisitionSourceField;
		
		private string InventoryItemCarLineField;
		
		private bool InventoryItemCertifiedPreOwnedField;
		
		private System.Nullable<System.DateTime> InventoryItemInStockDateField;
		
		private System.Nullable<SeldeRel.Domain.Enums.InventoryTypeEnum> InventoryItemInventoryTypeField;
		
		private System.Nullable<int> InventoryItemOdometerReadingField;
		
		private System.Nullable<SeldeRel.Domain.Enums.OdometerStatusEnum> InventoryItemOdometerStatusField;
		
		private string InventoryItemPreviousOwnerField;
		
		private string InventoryItemStatusField;
		
		private string InventoryItemStockNumberField;
		
		private string InventoryItemSuffixField;
		
		private string InventoryItemTitleNumberField;
		
		private Nullable<bool> IsDemoField;
		
		private System.Nullable<System.DateTime> LeasePaymentDateField;
		
		private Nullable<decimal> LeaseRateField;
		
		private Nullable<decimal> LeaseResidualRateField;
		
		private string LienHolderNameField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical LienHolderAddressField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical LienHolderPhoneNumberField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical LifeAddressField;
		
		private System.Nullable<SeldeRel.Domain.Enums.LifeAHAHCriticalPeriodTypeEnum> LifeAHAHCriticalPeriodTypeField;
		
		private System.Nullable<SeldeRel.Domain.Enums.LifeAHAHDayTypeEnum> LifeAHAHDayTypeField;
		
		private System.Nullable<SeldeRel.Domain.Enums.LifeAHAHTypeEnum> LifeAHAHTypeField;
		
		private System.Guid LifeAHProviderIdField;
		
		private string LifeAHProviderNameField;
		
		private System.Nullable<SeldeRel.Domain.Enums.LifeAHLifeTypeEnum> LifeAHLifeTypeField;
		
		private System.Nullable<bool> LifeApplicantField;
		
		private System.Nullable<bool> LifeCoApplicantField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical LifePhoneNumberField;
		
		private Nullable<decimal> LifePremiumField;
		
		private string LifeNameField;
		
		private Nullable<decimal> LifeReserveField;
		
		private Nullable<decimal> LifeTotalPremiumField;
		
		private string LossPayeeNameField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical LossPayeeAddressField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical LossPayeePhoneNumberField;
		
		private System.Nullable<System.DateTime> LostDateField;
		
		private string MemoField;
		
		private System.Nullable<int> MilesPerYearField;
		
		private decimal MonthlyTaxField;
		
		private decimal NetSellingPriceField;
		
		private SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical OrganizationApplicantField;
		
		private Nullable<decimal> PackageDiscountField;
		
		private Nullable<decimal> PaymentField;
		
		private System.Nullable<SeldeRel.Domain.Enums.PaymentFrequencyEnum> PaymentFrequencyField;
		
		private Nullable<decimal> PerExtraMilesPurchasedChargeField;
		
		private Nullable<decimal> PerMileOverChargeField;
		
		private System.DateTime PurchaseDateField;
		
		private decimal RebateCapitalizedReductionField;
		
		private Nullable<System.DateTime> RetailPaymentDateField;
		
		private Nullable<decimal> RetailRateField;
		
		private SeldeRel.Domain.Enums.StateEnum StateField;
		
		private SeldeRel.Domain.Enums.StatusTypeEnum StatusTypeField;
		
		private decimal SubTotalInceptionAmountField;
		
		private Nullable<decimal> SubTotalFinancedAmountField;
		
		private System.Nullable<int> TermField;
		
		private Nullable<decimal> TaxOnCapReductionField;
		
		private System.Nullable<bool> TaxOnCapReductionInPaymentField;
		
		private System.Nullable<int> TotalBalloonMilesField;
		
		private Nullable<decimal> TotalDownField;
		
		private System.Nullable<int> TotalExtraMilesField;
		
		private decimal TotalFinancedAmountField;
		
		private decimal TotalFinancedTaxField;
		
		private decimal TotalInceptionAmountField;
		
		private System.Nullable<int> TotalLeaseMilesField;
		
		private System.Nullable<decimal> TotalOfPaymentsField;
		
		private System.Nullable<decimal> TotalPurchasedMilesAdjustedField;
		
		private System.Nullable<decimal> TotalResidualField;
		
		private decimal TotalSalePriceField;
		
		private decimal TotalSalesTaxField;
		
		private System.Nullable<decimal> TotalInceptionTaxField;
		
		private System.Nullable<decimal> TotalTaxableAmountField;
		
		private Nullable<decimal> TradeAllowanceField;
		
		private decimal TradeCapitalizedReductionField;
		
		private decimal TradeInceptionReductionField;
		
		private Nullable<decimal> UpFrontTaxField;
		
		private System.Nullable<bool> UpFrontTaxInPaymentField;
		
		private string VehicleBodyField;
		
		private System.Nullable<short> VehicleCylindersField;
		
		private string VehicleEngineSerialNumberField;
		
		private string VehicleMakeField;
		
		private string VehicleModelField;
		
		private string VehicleModelCodeField;
		
		private System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryItemPriceCanonical> VehiclePricesField;
		
		private System.Nullable<SeldeRel.Domain.Enums.TransmissionTypeEnum> VehicleTransmissionTypeField;
		
		private string VehicleTrimField;
		
		private string VehicleTrimCodeField;
		
		private char VehicleTypeField;
		
		private int VehicleSeatingCapacityField;
		
		private string VehicleVINField;
		
		private System.Nullable<int> VehicleWeightField;
		
		private System.Nullable<int> VehicleYearField;
		
		private bool WaiveFirstPaymentField;
		
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData
		{
			get
			{
				return this.extensionDataField;
			}
			set
			{
				this.extensionDataField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		public www.gartera.com.integration.selderel.AccountingAdjustments AccountingAdjustments
		{
			get
			{
				return this.AccountingAdjustmentsField;
			}
			set
			{
				this.AccountingAdjustmentsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=1)]
		public System.Nullable<bool> AHApplicant
		{
			get
			{
				return this.AHApplicantField;
			}
			set
			{
				this.AHApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=2)]
		public System.Nullable<bool> AHCoApplicant
		{
			get
			{
				return this.AHCoApplicantField;
			}
			set
			{
				this.AHCoApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=3)]
		public string AHName
		{
			get
			{
				return this.AHNameField;
			}
			set
			{
				this.AHNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=4)]
		public Nullable<decimal> AHPremium
		{
			get
			{
				return this.AHPremiumField;
			}
			set
			{
				this.AHPremiumField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=5)]
		public Nullable<decimal> AHReserve
		{
			get
			{
				return this.AHReserveField;
			}
			set
			{
				this.AHReserveField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=6)]
		public decimal AdditionalTax
		{
			get
			{
				return this.AdditionalTaxField;
			}
			set
			{
				this.AdditionalTaxField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=7)]
		public System.Nullable<bool> AdditionalTaxInPayment
		{
			get
			{
				return this.AdditionalTaxInPaymentField;
			}
			set
			{
				this.AdditionalTaxInPaymentField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=8)]
		public Nullable<decimal> AmountDue
		{
			get
			{
				return this.AmountDueField;
			}
			set
			{
				this.AmountDueField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=9)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical Applicant
		{
			get
			{
				return this.ApplicantField;
			}
			set
			{
				this.ApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=10)]
		public Nullable<System.DateTime> BalloonPaymentDate
		{
			get
			{
				return this.BalloonPaymentDateField;
			}
			set
			{
				this.BalloonPaymentDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=11)]
		public Nullable<decimal> BalloonRate
		{
			get
			{
				return this.BalloonRateField;
			}
			set
			{
				this.BalloonRateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=12)]
		public Nullable<decimal> BalloonResidualRate
		{
			get
			{
				return this.BalloonResidualRateField;
			}
			set
			{
				this.BalloonResidualRateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=13)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical BankAddressCanonical
		{
			get
			{
				return this.BankAddressCanonicalField;
			}
			set
			{
				this.BankAddressCanonicalField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=14)]
		public SeldeRel.Domain.Enums.BankCalculationTypeEnum BankCalculationType
		{
			get
			{
				return this.BankCalculationTypeField;
			}
			set
			{
				this.BankCalculationTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=15)]
		public string BankCompanyName
		{
			get
			{
				return this.BankCompanyNameField;
			}
			set
			{
				this.BankCompanyNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=16)]
		public string BankControlNumberTypeName
		{
			get
			{
				return this.BankControlNumberTypeNameField;
			}
			set
			{
				this.BankControlNumberTypeNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=17)]
		public System.Nullable<bool> BankOutsideLienHolder
		{
			get
			{
				return this.BankOutsideLienHolderField;
			}
			set
			{
				this.BankOutsideLienHolderField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=18)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical BankPhoneNumber
		{
			get
			{
				return this.BankPhoneNumberField;
			}
			set
			{
				this.BankPhoneNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=19)]
		public string BankReserveAccountNumber
		{
			get
			{
				return this.BankReserveAccountNumberField;
			}
			set
			{
				this.BankReserveAccountNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=20)]
		public System.Nullable<SeldeRel.Domain.Enums.BanksAddressTypeEnum> BankType
		{
			get
			{
				return this.BankTypeField;
			}
			set
			{
				this.BankTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=21)]
		public string BankVisibleId
		{
			get
			{
				return this.BankVisibleIdField;
			}
			set
			{
				this.BankVisibleIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=22)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.BooksCanonical Books
		{
			get
			{
				return this.BooksField;
			}
			set
			{
				this.BooksField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=23)]
		public Nullable<decimal> BuyRate
		{
			get
			{
				return this.BuyRateField;
			}
			set
			{
				this.BuyRateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=24)]
		public Nullable<decimal> CashDeposit
		{
			get
			{
				return this.CashDepositField;
			}
			set
			{
				this.CashDepositField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=25)]
		public Nullable<decimal> CashDown
		{
			get
			{
				return this.CashDownField;
			}
			set
			{
				this.CashDownField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=26)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical CoApplicant
		{
			get
			{
				return this.CoApplicantField;
			}
			set
			{
				this.CoApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=27)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealCoverageCanonical> Coverages
		{
			get
			{
				return this.CoveragesField;
			}
			set
			{
				this.CoveragesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=28)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DealEmployeeCanonical> DealEmployees
		{
			get
			{
				return this.DealEmployeesField;
			}
			set
			{
				this.DealEmployeesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=29)]
		public System.Nullable<System.DateTime> DealFinished
		{
			get
			{
				return this.DealFinishedField;
			}
			set
			{
				this.DealFinishedField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=30)]
		public System.Guid DealId
		{
			get
			{
				return this.DealIdField;
			}
			set
			{
				this.DealIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=31)]
		public string DealLicenseNumber
		{
			get
			{
				return this.DealLicenseNumberField;
			}
			set
			{
				this.DealLicenseNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=32)]
		public string DealPermitNumber
		{
			get
			{
				return this.DealPermitNumberField;
			}
			set
			{
				this.DealPermitNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=33)]
		public int DealNumber
		{
			get
			{
				return this.DealNumberField;
			}
			set
			{
				this.DealNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=34)]
		public SeldeRel.Domain.Enums.DealTypeEnum DealType
		{
			get
			{
				return this.DealTypeField;
			}
			set
			{
				this.DealTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=35)]
		public Nullable<decimal> DealerCash
		{
			get
			{
				return this.DealerCashField;
			}
			set
			{
				this.DealerCashField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=36)]
		public decimal DeferredCash
		{
			get
			{
				return this.DeferredCashField;
			}
			set
			{
				this.DeferredCashField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=37)]
		public Nullable<int> DeferredCashDays
		{
			get
			{
				return this.DeferredCashDaysField;
			}
			set
			{
				this.DeferredCashDaysField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=38)]
		public System.Nullable<System.DateTime> DeliveredDate
		{
			get
			{
				return this.DeliveredDateField;
			}
			set
			{
				this.DeliveredDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=39)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskAddCanonical> DeskAdds
		{
			get
			{
				return this.DeskAddsField;
			}
			set
			{
				this.DeskAddsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=40)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskFeeCanonical> DeskFees
		{
			get
			{
				return this.DeskFeesField;
			}
			set
			{
				this.DeskFeesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=41)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskRebateCanonical> DeskRebates
		{
			get
			{
				return this.DeskRebatesField;
			}
			set
			{
				this.DeskRebatesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=42)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskTaxCanonical> DeskTaxes
		{
			get
			{
				return this.DeskTaxesField;
			}
			set
			{
				this.DeskTaxesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=43)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Deals.DeskTradeCanonical> DeskTrades
		{
			get
			{
				return this.DeskTradesField;
			}
			set
			{
				this.DeskTradesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=44)]
		public decimal Discount
		{
			get
			{
				return this.DiscountField;
			}
			set
			{
				this.DiscountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=45)]
		public string ExteriorColorCode
		{
			get
			{
				return this.ExteriorColorCodeField;
			}
			set
			{
				this.ExteriorColorCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=46)]
		public string ExteriorColorName
		{
			get
			{
				return this.ExteriorColorNameField;
			}
			set
			{
				this.ExteriorColorNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=47)]
		public Nullable<decimal> FinanceCharge
		{
			get
			{
				return this.FinanceChargeField;
			}
			set
			{
				this.FinanceChargeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=48)]
		public Nullable<decimal> GrandTotalBackGross
		{
			get
			{
				return this.GrandTotalBackGrossField;
			}
			set
			{
				this.GrandTotalBackGrossField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=49)]
		public Nullable<decimal> GrandTotalFrontGross
		{
			get
			{
				return this.GrandTotalFrontGrossField;
			}
			set
			{
				this.GrandTotalFrontGrossField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=50)]
		public Nullable<decimal> GrossReserveAmount
		{
			get
			{
				return this.GrossReserveAmountField;
			}
			set
			{
				this.GrossReserveAmountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=51)]
		public string InsuranceAgentName
		{
			get
			{
				return this.InsuranceAgentNameField;
			}
			set
			{
				this.InsuranceAgentNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=52)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical InsuranceAgentAddress
		{
			get
			{
				return this.InsuranceAgentAddressField;
			}
			set
			{
				this.InsuranceAgentAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=53)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical InsuranceAgentPhone
		{
			get
			{
				return this.InsuranceAgentPhoneField;
			}
			set
			{
				this.InsuranceAgentPhoneField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=54)]
		public System.Nullable<bool> InsuranceCollision
		{
			get
			{
				return this.InsuranceCollisionField;
			}
			set
			{
				this.InsuranceCollisionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=55)]
		public Nullable<decimal> InsuranceCollisionDeductable
		{
			get
			{
				return this.InsuranceCollisionDeductableField;
			}
			set
			{
				this.InsuranceCollisionDeductableField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=56)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical InsuranceCompanyAddress
		{
			get
			{
				return this.InsuranceCompanyAddressField;
			}
			set
			{
				this.InsuranceCompanyAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=57)]
		public string InsuranceCompanyCode
		{
			get
			{
				return this.InsuranceCompanyCodeField;
			}
			set
			{
				this.InsuranceCompanyCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=58)]
		public string InsuranceCompanyName
		{
			get
			{
				return this.InsuranceCompanyNameField;
			}
			set
			{
				this.InsuranceCompanyNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=59)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical InsuranceCompanyPhoneNumber
		{
			get
			{
				return this.InsuranceCompanyPhoneNumberField;
			}
			set
			{
				this.InsuranceCompanyPhoneNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=60)]
		public System.Nullable<bool> InsuranceComprehensive
		{
			get
			{
				return this.InsuranceComprehensiveField;
			}
			set
			{
				this.InsuranceComprehensiveField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=61)]
		public Nullable<decimal> InsuranceComprehensiveDeductible
		{
			get
			{
				return this.InsuranceComprehensiveDeductibleField;
			}
			set
			{
				this.InsuranceComprehensiveDeductibleField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=62)]
		public System.Nullable<bool> InsuranceFireTheft
		{
			get
			{
				return this.InsuranceFireTheftField;
			}
			set
			{
				this.InsuranceFireTheftField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=63)]
		public Nullable<System.DateTime> InsurancePolicyEffectiveDate
		{
			get
			{
				return this.InsurancePolicyEffectiveDateField;
			}
			set
			{
				this.InsurancePolicyEffectiveDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=64)]
		public Nullable<System.DateTime> InsurancePolicyExperationDate
		{
			get
			{
				return this.InsurancePolicyExperationDateField;
			}
			set
			{
				this.InsurancePolicyExperationDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=65)]
		public string InsurancePolicyNumber
		{
			get
			{
				return this.InsurancePolicyNumberField;
			}
			set
			{
				this.InsurancePolicyNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=66)]
		public string InteriorColorCode
		{
			get
			{
				return this.InteriorColorCodeField;
			}
			set
			{
				this.InteriorColorCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=67)]
		public string InteriorColorName
		{
			get
			{
				return this.InteriorColorNameField;
			}
			set
			{
				this.InteriorColorNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=68)]
		public System.Nullable<SeldeRel.Domain.Enums.AcquisitionSourceTypeEnum> InventoryItemAcquisitionSource
		{
			get
			{
				return this.InventoryItemAcquisitionSourceField;
			}
			set
			{
				this.InventoryItemAcquisitionSourceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=69)]
		public string InventoryItemCarLine
		{
			get
			{
				return this.InventoryItemCarLineField;
			}
			set
			{
				this.InventoryItemCarLineField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=70)]
		public bool InventoryItemCertifiedPreOwned
		{
			get
			{
				return this.InventoryItemCertifiedPreOwnedField;
			}
			set
			{
				this.InventoryItemCertifiedPreOwnedField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=71)]
		public System.Nullable<System.DateTime> InventoryItemInStockDate
		{
			get
			{
				return this.InventoryItemInStockDateField;
			}
			set
			{
				this.InventoryItemInStockDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=72)]
		public System.Nullable<SeldeRel.Domain.Enums.InventoryTypeEnum> InventoryItemInventoryType
		{
			get
			{
				return this.InventoryItemInventoryTypeField;
			}
			set
			{
				this.InventoryItemInventoryTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=73)]
		public System.Nullable<int> InventoryItemOdometerReading
		{
			get
			{
				return this.InventoryItemOdometerReadingField;
			}
			set
			{
				this.InventoryItemOdometerReadingField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=74)]
		public System.Nullable<SeldeRel.Domain.Enums.OdometerStatusEnum> InventoryItemOdometerStatus
		{
			get
			{
				return this.InventoryItemOdometerStatusField;
			}
			set
			{
				this.InventoryItemOdometerStatusField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=75)]
		public string InventoryItemPreviousOwner
		{
			get
			{
				return this.InventoryItemPreviousOwnerField;
			}
			set
			{
				this.InventoryItemPreviousOwnerField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=76)]
		public string InventoryItemStatus
		{
			get
			{
				return this.InventoryItemStatusField;
			}
			set
			{
				this.InventoryItemStatusField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=77)]
		public string InventoryItemStockNumber
		{
			get
			{
				return this.InventoryItemStockNumberField;
			}
			set
			{
				this.InventoryItemStockNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=78)]
		public string InventoryItemSuffix
		{
			get
			{
				return this.InventoryItemSuffixField;
			}
			set
			{
				this.InventoryItemSuffixField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=79)]
		public string InventoryItemTitleNumber
		{
			get
			{
				return this.InventoryItemTitleNumberField;
			}
			set
			{
				this.InventoryItemTitleNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=80)]
		public Nullable<bool> IsDemo
		{
			get
			{
				return this.IsDemoField;
			}
			set
			{
				this.IsDemoField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=81)]
		public System.Nullable<System.DateTime> LeasePaymentDate
		{
			get
			{
				return this.LeasePaymentDateField;
			}
			set
			{
				this.LeasePaymentDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=82)]
		public Nullable<decimal> LeaseRate
		{
			get
			{
				return this.LeaseRateField;
			}
			set
			{
				this.LeaseRateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=83)]
		public Nullable<decimal> LeaseResidualRate
		{
			get
			{
				return this.LeaseResidualRateField;
			}
			set
			{
				this.LeaseResidualRateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=84)]
		public string LienHolderName
		{
			get
			{
				return this.LienHolderNameField;
			}
			set
			{
				this.LienHolderNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=85)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical LienHolderAddress
		{
			get
			{
				return this.LienHolderAddressField;
			}
			set
			{
				this.LienHolderAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=86)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical LienHolderPhoneNumber
		{
			get
			{
				return this.LienHolderPhoneNumberField;
			}
			set
			{
				this.LienHolderPhoneNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=87)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical LifeAddress
		{
			get
			{
				return this.LifeAddressField;
			}
			set
			{
				this.LifeAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=88)]
		public System.Nullable<SeldeRel.Domain.Enums.LifeAHAHCriticalPeriodTypeEnum> LifeAHAHCriticalPeriodType
		{
			get
			{
				return this.LifeAHAHCriticalPeriodTypeField;
			}
			set
			{
				this.LifeAHAHCriticalPeriodTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=89)]
		public System.Nullable<SeldeRel.Domain.Enums.LifeAHAHDayTypeEnum> LifeAHAHDayType
		{
			get
			{
				return this.LifeAHAHDayTypeField;
			}
			set
			{
				this.LifeAHAHDayTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=90)]
		public System.Nullable<SeldeRel.Domain.Enums.LifeAHAHTypeEnum> LifeAHAHType
		{
			get
			{
				return this.LifeAHAHTypeField;
			}
			set
			{
				this.LifeAHAHTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=91)]
		public System.Guid LifeAHProviderId
		{
			get
			{
				return this.LifeAHProviderIdField;
			}
			set
			{
				this.LifeAHProviderIdField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=92)]
		public string LifeAHProviderName
		{
			get
			{
				return this.LifeAHProviderNameField;
			}
			set
			{
				this.LifeAHProviderNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=93)]
		public System.Nullable<SeldeRel.Domain.Enums.LifeAHLifeTypeEnum> LifeAHLifeType
		{
			get
			{
				return this.LifeAHLifeTypeField;
			}
			set
			{
				this.LifeAHLifeTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=94)]
		public System.Nullable<bool> LifeApplicant
		{
			get
			{
				return this.LifeApplicantField;
			}
			set
			{
				this.LifeApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=95)]
		public System.Nullable<bool> LifeCoApplicant
		{
			get
			{
				return this.LifeCoApplicantField;
			}
			set
			{
				this.LifeCoApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=96)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical LifePhoneNumber
		{
			get
			{
				return this.LifePhoneNumberField;
			}
			set
			{
				this.LifePhoneNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=97)]
		public Nullable<decimal> LifePremium
		{
			get
			{
				return this.LifePremiumField;
			}
			set
			{
				this.LifePremiumField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=98)]
		public string LifeName
		{
			get
			{
				return this.LifeNameField;
			}
			set
			{
				this.LifeNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=99)]
		public Nullable<decimal> LifeReserve
		{
			get
			{
				return this.LifeReserveField;
			}
			set
			{
				this.LifeReserveField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=100)]
		public Nullable<decimal> LifeTotalPremium
		{
			get
			{
				return this.LifeTotalPremiumField;
			}
			set
			{
				this.LifeTotalPremiumField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=101)]
		public string LossPayeeName
		{
			get
			{
				return this.LossPayeeNameField;
			}
			set
			{
				this.LossPayeeNameField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=102)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.AddressCanonical LossPayeeAddress
		{
			get
			{
				return this.LossPayeeAddressField;
			}
			set
			{
				this.LossPayeeAddressField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=103)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.PhoneNumberCanonical LossPayeePhoneNumber
		{
			get
			{
				return this.LossPayeePhoneNumberField;
			}
			set
			{
				this.LossPayeePhoneNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=104)]
		public System.Nullable<System.DateTime> LostDate
		{
			get
			{
				return this.LostDateField;
			}
			set
			{
				this.LostDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=105)]
		public string Memo
		{
			get
			{
				return this.MemoField;
			}
			set
			{
				this.MemoField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=106)]
		public System.Nullable<int> MilesPerYear
		{
			get
			{
				return this.MilesPerYearField;
			}
			set
			{
				this.MilesPerYearField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=107)]
		public decimal MonthlyTax
		{
			get
			{
				return this.MonthlyTaxField;
			}
			set
			{
				this.MonthlyTaxField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=108)]
		public decimal NetSellingPrice
		{
			get
			{
				return this.NetSellingPriceField;
			}
			set
			{
				this.NetSellingPriceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=109)]
		public SeldeRel.Integration.Contracts.Canonicals.Common.CustomerCanonical OrganizationApplicant
		{
			get
			{
				return this.OrganizationApplicantField;
			}
			set
			{
				this.OrganizationApplicantField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=110)]
		public Nullable<decimal> PackageDiscount
		{
			get
			{
				return this.PackageDiscountField;
			}
			set
			{
				this.PackageDiscountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=111)]
		public Nullable<decimal> Payment
		{
			get
			{
				return this.PaymentField;
			}
			set
			{
				this.PaymentField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=112)]
		public System.Nullable<SeldeRel.Domain.Enums.PaymentFrequencyEnum> PaymentFrequency
		{
			get
			{
				return this.PaymentFrequencyField;
			}
			set
			{
				this.PaymentFrequencyField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=113)]
		public Nullable<decimal> PerExtraMilesPurchasedCharge
		{
			get
			{
				return this.PerExtraMilesPurchasedChargeField;
			}
			set
			{
				this.PerExtraMilesPurchasedChargeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=114)]
		public Nullable<decimal> PerMileOverCharge
		{
			get
			{
				return this.PerMileOverChargeField;
			}
			set
			{
				this.PerMileOverChargeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=115)]
		public System.DateTime PurchaseDate
		{
			get
			{
				return this.PurchaseDateField;
			}
			set
			{
				this.PurchaseDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=116)]
		public decimal RebateCapitalizedReduction
		{
			get
			{
				return this.RebateCapitalizedReductionField;
			}
			set
			{
				this.RebateCapitalizedReductionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=117)]
		public Nullable<System.DateTime> RetailPaymentDate
		{
			get
			{
				return this.RetailPaymentDateField;
			}
			set
			{
				this.RetailPaymentDateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=118)]
		public Nullable<decimal> RetailRate
		{
			get
			{
				return this.RetailRateField;
			}
			set
			{
				this.RetailRateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=119)]
		public SeldeRel.Domain.Enums.StateEnum State
		{
			get
			{
				return this.StateField;
			}
			set
			{
				this.StateField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=120)]
		public SeldeRel.Domain.Enums.StatusTypeEnum StatusType
		{
			get
			{
				return this.StatusTypeField;
			}
			set
			{
				this.StatusTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=121)]
		public decimal SubTotalInceptionAmount
		{
			get
			{
				return this.SubTotalInceptionAmountField;
			}
			set
			{
				this.SubTotalInceptionAmountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=122)]
		public Nullable<decimal> SubTotalFinancedAmount
		{
			get
			{
				return this.SubTotalFinancedAmountField;
			}
			set
			{
				this.SubTotalFinancedAmountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=123)]
		public System.Nullable<int> Term
		{
			get
			{
				return this.TermField;
			}
			set
			{
				this.TermField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=124)]
		public Nullable<decimal> TaxOnCapReduction
		{
			get
			{
				return this.TaxOnCapReductionField;
			}
			set
			{
				this.TaxOnCapReductionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=125)]
		public System.Nullable<bool> TaxOnCapReductionInPayment
		{
			get
			{
				return this.TaxOnCapReductionInPaymentField;
			}
			set
			{
				this.TaxOnCapReductionInPaymentField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=126)]
		public System.Nullable<int> TotalBalloonMiles
		{
			get
			{
				return this.TotalBalloonMilesField;
			}
			set
			{
				this.TotalBalloonMilesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=127)]
		public Nullable<decimal> TotalDown
		{
			get
			{
				return this.TotalDownField;
			}
			set
			{
				this.TotalDownField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=128)]
		public System.Nullable<int> TotalExtraMiles
		{
			get
			{
				return this.TotalExtraMilesField;
			}
			set
			{
				this.TotalExtraMilesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=129)]
		public decimal TotalFinancedAmount
		{
			get
			{
				return this.TotalFinancedAmountField;
			}
			set
			{
				this.TotalFinancedAmountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=130)]
		public decimal TotalFinancedTax
		{
			get
			{
				return this.TotalFinancedTaxField;
			}
			set
			{
				this.TotalFinancedTaxField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=131)]
		public decimal TotalInceptionAmount
		{
			get
			{
				return this.TotalInceptionAmountField;
			}
			set
			{
				this.TotalInceptionAmountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=132)]
		public System.Nullable<int> TotalLeaseMiles
		{
			get
			{
				return this.TotalLeaseMilesField;
			}
			set
			{
				this.TotalLeaseMilesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=133)]
		public System.Nullable<decimal> TotalOfPayments
		{
			get
			{
				return this.TotalOfPaymentsField;
			}
			set
			{
				this.TotalOfPaymentsField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=134)]
		public System.Nullable<decimal> TotalPurchasedMilesAdjusted
		{
			get
			{
				return this.TotalPurchasedMilesAdjustedField;
			}
			set
			{
				this.TotalPurchasedMilesAdjustedField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=135)]
		public System.Nullable<decimal> TotalResidual
		{
			get
			{
				return this.TotalResidualField;
			}
			set
			{
				this.TotalResidualField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=136)]
		public decimal TotalSalePrice
		{
			get
			{
				return this.TotalSalePriceField;
			}
			set
			{
				this.TotalSalePriceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=137)]
		public decimal TotalSalesTax
		{
			get
			{
				return this.TotalSalesTaxField;
			}
			set
			{
				this.TotalSalesTaxField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=138)]
		public System.Nullable<decimal> TotalInceptionTax
		{
			get
			{
				return this.TotalInceptionTaxField;
			}
			set
			{
				this.TotalInceptionTaxField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=139)]
		public System.Nullable<decimal> TotalTaxableAmount
		{
			get
			{
				return this.TotalTaxableAmountField;
			}
			set
			{
				this.TotalTaxableAmountField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=140)]
		public Nullable<decimal> TradeAllowance
		{
			get
			{
				return this.TradeAllowanceField;
			}
			set
			{
				this.TradeAllowanceField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=141)]
		public decimal TradeCapitalizedReduction
		{
			get
			{
				return this.TradeCapitalizedReductionField;
			}
			set
			{
				this.TradeCapitalizedReductionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=142)]
		public decimal TradeInceptionReduction
		{
			get
			{
				return this.TradeInceptionReductionField;
			}
			set
			{
				this.TradeInceptionReductionField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=143)]
		public Nullable<decimal> UpFrontTax
		{
			get
			{
				return this.UpFrontTaxField;
			}
			set
			{
				this.UpFrontTaxField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=144)]
		public System.Nullable<bool> UpFrontTaxInPayment
		{
			get
			{
				return this.UpFrontTaxInPaymentField;
			}
			set
			{
				this.UpFrontTaxInPaymentField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=145)]
		public string VehicleBody
		{
			get
			{
				return this.VehicleBodyField;
			}
			set
			{
				this.VehicleBodyField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=146)]
		public System.Nullable<short> VehicleCylinders
		{
			get
			{
				return this.VehicleCylindersField;
			}
			set
			{
				this.VehicleCylindersField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=147)]
		public string VehicleEngineSerialNumber
		{
			get
			{
				return this.VehicleEngineSerialNumberField;
			}
			set
			{
				this.VehicleEngineSerialNumberField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=148)]
		public string VehicleMake
		{
			get
			{
				return this.VehicleMakeField;
			}
			set
			{
				this.VehicleMakeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=149)]
		public string VehicleModel
		{
			get
			{
				return this.VehicleModelField;
			}
			set
			{
				this.VehicleModelField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=150)]
		public string VehicleModelCode
		{
			get
			{
				return this.VehicleModelCodeField;
			}
			set
			{
				this.VehicleModelCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=151)]
		public System.Collections.Generic.List<SeldeRel.Integration.Contracts.Canonicals.Inventory.InventoryItemPriceCanonical> VehiclePrices
		{
			get
			{
				return this.VehiclePricesField;
			}
			set
			{
				this.VehiclePricesField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=152)]
		public System.Nullable<SeldeRel.Domain.Enums.TransmissionTypeEnum> VehicleTransmissionType
		{
			get
			{
				return this.VehicleTransmissionTypeField;
			}
			set
			{
				this.VehicleTransmissionTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=153)]
		public string VehicleTrim
		{
			get
			{
				return this.VehicleTrimField;
			}
			set
			{
				this.VehicleTrimField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=154)]
		public string VehicleTrimCode
		{
			get
			{
				return this.VehicleTrimCodeField;
			}
			set
			{
				this.VehicleTrimCodeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=155)]
		public char VehicleType
		{
			get
			{
				return this.VehicleTypeField;
			}
			set
			{
				this.VehicleTypeField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=156)]
		public int VehicleSeatingCapacity
		{
			get
			{
				return this.VehicleSeatingCapacityField;
			}
			set
			{
				this.VehicleSeatingCapacityField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=157)]
		public string VehicleVIN
		{
			get
			{
				return this.VehicleVINField;
			}
			set
			{
				this.VehicleVINField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=158)]
		public System.Nullable<int> VehicleWeight
		{
			get
			{
				return this.VehicleWeightField;
			}
			set
			{
				this.VehicleWeightField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=159)]
		public System.Nullable<int> VehicleYear
		{
			get
			{
				return this.VehicleYearField;
			}
			set
			{
				this.VehicleYearField = value;
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute(Order=160)]
		public bool WaiveFirstPayment
		{
			get
			{
				return this.WaiveFirstPaymentField;
			}
			set
			{
				this.WaiveFirstPaymentField = value;
			}
		}
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DealCoverageCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DealEmployeeCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DeskAddCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DeskFeeCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DeskRebateCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DeskTaxCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}

	[System.Runtime.Serialization.DataContractAttribute()]
	public class DeskTradeCanonical : object, System.Runtime.Serialization.IExtensibleDataObject
	{
		public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
	}
}
