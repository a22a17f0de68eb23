namespace Amazon.Runtime.Endpoints
{
    /// <summary>
    /// Works out a service's endpoint from its endpoint parameters.
    /// </summary>
    public interface IEndpointProvider
    {
        /// <summary>Resolves the endpoint, or throws AmazonClientException.</summary>
        Endpoint ResolveEndpoint(EndpointParameters parameters);
    }
}
