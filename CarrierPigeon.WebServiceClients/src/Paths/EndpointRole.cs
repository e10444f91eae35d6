/*
 * Defines the roles an endpoint can send from when picking a transaction's endpoint.
 */
namespace CarrierPigeon.WebServiceClients.Paths
{
    public enum EndpointRole {Finance, Dms, Testing}
}
