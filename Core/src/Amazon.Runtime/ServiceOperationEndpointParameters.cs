namespace Amazon.Runtime
{
    /// <summary>
    /// A request whose endpoint is wanted, and the region that may replace the client's for it.
    /// </summary>
    public class ServiceOperationEndpointParameters
    {
        /// <summary>
        /// Constructs the parameters for a request.
        /// </summary>
        public ServiceOperationEndpointParameters(AmazonWebServiceRequest request)
        {
            this.Request = request;
        }

        /// <summary>The request.</summary>
        public AmazonWebServiceRequest Request { get; }

        /// <summary>A region that replaces the client's, or null.</summary>
        public RegionEndpoint AlternateEndpoint { get; set; }
    }
}
