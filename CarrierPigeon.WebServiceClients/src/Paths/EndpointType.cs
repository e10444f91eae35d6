/*
 * Lists the two kinds of endpoint: a message queue or SOAP input.
 */
using System.Collections.Generic;

namespace CarrierPigeon.WebServiceClients.Paths
{
    public enum EndpointType{Queue, SoapInput}
}
