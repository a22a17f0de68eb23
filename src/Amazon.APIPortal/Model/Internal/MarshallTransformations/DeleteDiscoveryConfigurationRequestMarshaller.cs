using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteDiscoveryConfiguration Request Marshaller
    /// </summary>
    public class DeleteDiscoveryConfigurationRequestMarshaller : IMarshaller<IRequest, DeleteDiscoveryConfigurationRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException when the base-typed overload receives any other
            // request type.
            return this.Marshall((DeleteDiscoveryConfigurationRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(DeleteDiscoveryConfigurationRequest publicRequest)
        {
            // No path parameters or body are needed here, so the request is only tagged with the
            // service name, version header, verb and fixed path.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            // Every operation in this service sends the same API version header; changing it here
            // alone would split the versions in use.
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";
            request.ResourcePath = "/discovery-configuration";
            return request;
        }

        /// <summary>
        /// Get the singleton instance of the hand-written marshaller.
        /// </summary>
        internal static DeleteDiscoveryConfigurationRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// One stateless instance is shared by all callers, so the class must keep no per-request
        /// fields.
        /// </summary>
        private static readonly DeleteDiscoveryConfigurationRequestMarshaller _instance =
            new DeleteDiscoveryConfigurationRequestMarshaller();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static DeleteDiscoveryConfigurationRequestMarshaller Instance
        {
            get { return _instance; }
        }
    }
}
