using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ServiceModel;

namespace www.gartera.com.integration.selderel {
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class ThirdPartyRepairOrderResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public ThirdPartyRepairOrderResponse() {
		}
		
		public ThirdPartyRepairOrderResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="TriggerPartsShipmentForAllDealers", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerPartsShipmentForAllDealersRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.DateTime Start;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.DateTime End;
		
		public TriggerPartsShipmentForAllDealersRequest() {
		}
		
		public TriggerPartsShipmentForAllDealersRequest(www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End) {
			this.IdentificationHeader = IdentificationHeader;
			this.Start = Start;
			this.End = End;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerPartsShipmentForAllDealersResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public TriggerPartsShipmentForAllDealersResponse() {
		}
		
		public TriggerPartsShipmentForAllDealersResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="TriggerPartsShipmentForOneDealer", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerPartsShipmentForOneDealerRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.DateTime Start;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.DateTime End;
		
		public TriggerPartsShipmentForOneDealerRequest() {
		}
		
		public TriggerPartsShipmentForOneDealerRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End) {
			this.SeldeRelHeader = SeldeRelHeader;
			this.IdentificationHeader = IdentificationHeader;
			this.Start = Start;
			this.End = End;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerPartsShipmentForOneDealerResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public TriggerPartsShipmentForOneDealerResponse() {
		}
		
		public TriggerPartsShipmentForOneDealerResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="PartsInventoryRequest", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class SendPartsInventoryRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.DMSHeader DMSHeader;
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public www.gartera.com.integration.selderel.PartsInventoryCanonical PartsInventoryCanonical;
		
		public SendPartsInventoryRequest() {
		}
		
		public SendPartsInventoryRequest(www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, www.gartera.com.integration.selderel.PartsInventoryCanonical PartsInventoryCanonical) {
			this.DMSHeader = DMSHeader;
			this.IdentificationHeader = IdentificationHeader;
			this.PartsInventoryCanonical = PartsInventoryCanonical;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class SendPartsInventoryResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public SendPartsInventoryResponse() {
		}
		
		public SendPartsInventoryResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="ProcessObjectRequest", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class ProcessObjectRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.DMSHeader DMSHeader;
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public string ObjectId;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Nullable<int> IntegrationTransactionId;
		
		public ProcessObjectRequest() {
		}
		
		public ProcessObjectRequest(www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, string ObjectId, System.Nullable<int> IntegrationTransactionId) {
			this.DMSHeader = DMSHeader;
			this.IdentificationHeader = IdentificationHeader;
			this.ObjectId = ObjectId;
			this.IntegrationTransactionId = IntegrationTransactionId;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class ProcessObjectResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public ProcessObjectResponse() {
		}
		
		public ProcessObjectResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="FinancialStatementRequest", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class SendFinancialStatementRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.DMSHeader DMSHeader;
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/fs", Order = 0)]
		public www.gartera.com.integration.selderel.fs.FinancialStatement FinancialStatement;
		
		public SendFinancialStatementRequest() {
		}
		
		public SendFinancialStatementRequest(www.gartera.com.integration.selderel.DMSHeader DMSHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, www.gartera.com.integration.selderel.fs.FinancialStatement FinancialStatement) {
			this.DMSHeader = DMSHeader;
			this.IdentificationHeader = IdentificationHeader;
			this.FinancialStatement = FinancialStatement;
		}
	}
	
	[MessageContract(WrapperName="TriggerLargeFileDownloadForAllDealers", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerLargeFileDownloadForAllDealersRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.DateTime Start;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.DateTime End;
		
		public TriggerLargeFileDownloadForAllDealersRequest() {
		}
		
		public TriggerLargeFileDownloadForAllDealersRequest(www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End) {
			this.IdentificationHeader = IdentificationHeader;
			this.Start = Start;
			this.End = End;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerLargeFileDownloadForAllDealersResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public TriggerLargeFileDownloadForAllDealersResponse() {
		}
		
		public TriggerLargeFileDownloadForAllDealersResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="TriggerLargeFileDownloadForOneDealer", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerLargeFileDownloadForOneDealerRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.DateTime Start;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.DateTime End;
		
		public TriggerLargeFileDownloadForOneDealerRequest() {
		}
		
		public TriggerLargeFileDownloadForOneDealerRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End) {
			this.SeldeRelHeader = SeldeRelHeader;
			this.IdentificationHeader = IdentificationHeader;
			this.Start = Start;
			this.End = End;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerLargeFileDownloadForOneDealerResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public TriggerLargeFileDownloadForOneDealerResponse() {
		}
		
		public TriggerLargeFileDownloadForOneDealerResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="TriggerDSGForAllDealers", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerDSGForAllDealersRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.DateTime Start;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.DateTime End;
		
		public TriggerDSGForAllDealersRequest() {
		}
		
		public TriggerDSGForAllDealersRequest(www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End) {
			this.IdentificationHeader = IdentificationHeader;
			this.Start = Start;
			this.End = End;
		}
	}
	
	[MessageContract(WrapperName="ServiceResponse", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerDSGForAllDealersResponse {
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.Collections.Generic.List<string> Messages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.Collections.Generic.List<string> SuccessMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 2)]
		public System.Collections.Generic.List<string> ErrorMessages;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 3)]
		public System.Collections.Generic.List<string> WarningMessages;
		
		public TriggerDSGForAllDealersResponse() {
		}
		
		public TriggerDSGForAllDealersResponse(System.Collections.Generic.List<string> Messages, System.Collections.Generic.List<string> SuccessMessages, System.Collections.Generic.List<string> ErrorMessages, System.Collections.Generic.List<string> WarningMessages) {
			this.Messages = Messages;
			this.SuccessMessages = SuccessMessages;
			this.ErrorMessages = ErrorMessages;
			this.WarningMessages = WarningMessages;
		}
	}
	
	[MessageContract(WrapperName="TriggerDSGForOneDealer", WrapperNamespace="http://www.gartera.com/integration/selderel/", IsWrapped=true)]
	[DebuggerStepThrough()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	public class TriggerDSGForOneDealerRequest {
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader;
		
		[MessageHeader(Namespace="http://www.gartera.com/integration/selderel/")]
		public www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 0)]
		public System.DateTime Start;
		
		[MessageBodyMember(Namespace="http://www.gartera.com/integration/selderel/", Order = 1)]
		public System.DateTime End;
		
		public TriggerDSGForOneDealerRequest() {
		}
		
		public TriggerDSGForOneDealerRequest(www.gartera.com.integration.selderel.SeldeRelHeader SeldeRelHeader, www.gartera.com.integration.selderel.IdentificationHeader IdentificationHeader, System.DateTime Start, System.DateTime End) {
			this.SeldeRelHeader = SeldeRelHeader;
			this.IdentificationHeader = IdentificationHeader;
			this.Start = Start;
			this.End = End;
		}
	}
}
