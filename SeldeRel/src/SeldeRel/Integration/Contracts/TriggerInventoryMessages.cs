using System.ServiceModel;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using www.gartera.com.integration.selderel;
using SeldeRel.Domain.Enums;
using System.ServiceModel.Channels;
using System.Security.Permissions;

namespace SeldeRel.Integration.Contracts
{   
    [MessageContract(WrapperName = "TriggerInventoryForAllDealers", WrapperNamespace = "http://www.gartera.example/integration/selderel/", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class TriggerInventoryForAllDealersRequest
    {	
        [MessageHeader(Namespace = "http://www.gartera.example/integration/selderel/")]
        public IdentificationHeader IdentificationHeader;
        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 0)]
        public string Date;

        public TriggerInventoryForAllDealersRequest()
        {
        }
        
        public TriggerInventoryForAllDealersRequest(IdentificationHeader IdentificationHeader, string Date)
        {
            this.IdentificationHeader = IdentificationHeader;
            this.Date = Date;
        }
    }

    [MessageContract(WrapperName = "ServiceResponse", WrapperNamespace = "http://www.gartera.example/integration/selderel/", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThrough]
    public class TriggerInventoryForAllDealersResponse
    {

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 0)]
        public List<string> Messages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 1)]
        public List<string> SuccessMessages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 2)]
        public List<string> ErrorMessages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 3)]
        public List<string> WarningMessages;

        public TriggerInventoryForAllDealersResponse()
        {
        }

        public TriggerInventoryForAllDealersResponse(List<string> Messages, List<string> SuccessMessages, List<string> ErrorMessages, List<string> WarningMessages)
        {
            this.Messages = Messages;
            this.SuccessMessages = SuccessMessages;
            this.ErrorMessages = ErrorMessages;
            this.WarningMessages = WarningMessages;
        }
    }
  

    [MessageContract(WrapperName = "TriggerInventoryForOneDealer", WrapperNamespace = "http://www.gartera.example/integration/selderel/", IsWrapped = true)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TriggerInventoryForOneDealerRequest
    {
        [MessageHeader(Namespace = "http://www.gartera.example/integration/selderel/")]
        public SeldeRelHeader SeldeRelHeader;
        [MessageHeader(Namespace = "http://www.gartera.example/integration/selderel/")]
        public IdentificationHeader IdentificationHeader;
        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 0)]
        public string Date;

        public TriggerInventoryForOneDealerRequest()
        {
        }

        public TriggerInventoryForOneDealerRequest(SeldeRelHeader SeldeRelHeader, IdentificationHeader IdentificationHeader, string Date)
        {
            this.SeldeRelHeader = SeldeRelHeader;
            this.IdentificationHeader = IdentificationHeader;
            this.Date = Date;
        }
    }

    [MessageContract(WrapperName = "ServiceResponse", WrapperNamespace = "http://www.gartera.example/integration/selderel/", IsWrapped = true)]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    public class TriggerInventoryForOneDealerResponse
    {

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 0)]
        public List<string> Messages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 1)]
        public List<string> SuccessMessages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 2)]
        public List<string> ErrorMessages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 3)]
        public List<string> WarningMessages;

        public TriggerInventoryForOneDealerResponse()
        {
        }

        public TriggerInventoryForOneDealerResponse(List<string> Messages, List<string> SuccessMessages, List<string> ErrorMessages, List<string> WarningMessages)
        {
            this.Messages = Messages;
            this.SuccessMessages = SuccessMessages;
            this.ErrorMessages = ErrorMessages;
            this.WarningMessages = WarningMessages;
        }
    }


    [MessageContract(WrapperName = "ServiceResponse", WrapperNamespace = "http://www.gartera.example/integration/selderel/", IsWrapped = true)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class TriggerDSGForOneDealerResponse
    {

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 0)]
        public List<string> Messages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 1)]
        public List<string> SuccessMessages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 2)]
        public List<string> ErrorMessages;

        [MessageBodyMember(Namespace = "http://www.gartera.example/integration/selderel/", Order = 3)]
        public List<string> WarningMessages;

        public TriggerDSGForOneDealerResponse()
        {
        }

        public TriggerDSGForOneDealerResponse(List<string> Messages, List<string> SuccessMessages, List<string> ErrorMessages, List<string> WarningMessages)
        {
            this.Messages = Messages;
            this.SuccessMessages = SuccessMessages;
            this.ErrorMessages = ErrorMessages;
            this.WarningMessages = WarningMessages;
        }
    }
}
