/*
 * Describes one configured endpoint: a transaction paired with a role, plus its path, kind, WCF
 * binding and address. The tests match endpoints on the transaction and role pair alone.
 */
using System;
using System.Collections.Generic;
using System.Security.Authentication;
using System.ServiceModel;
using System.ServiceModel.Channels;
using SeldeRel.Domain.Enums;
using CarrierPigeon.WebServiceClients.EndpointBehaviors;

namespace CarrierPigeon.WebServiceClients.Paths
{
    public interface IEndpoint
    {        
        string Path { get; }
        IntegrationTransactionTypeEnum Transaction { get; }
        EndpointRole Role { get; }
        EndpointType Type { get; }              
        Binding Binding { get; set; }
        EndpointAddress Address { get; set; }
        /// <summary>
        /// Other endpoints reachable from this one; the tests read this collection from
        /// VeltarioClientConfiguration to search every defined endpoint.
        /// </summary>
        IEnumerable<IEndpoint> Endpoints { get; }
    }
}
