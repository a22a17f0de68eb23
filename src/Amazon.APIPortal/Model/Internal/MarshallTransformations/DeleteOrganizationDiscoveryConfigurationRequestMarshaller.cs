using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;


namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeleteOrganizationDiscoveryConfiguration Request Marshaller
    /// </summary>
    public class DeleteOrganizationDiscoveryConfigurationRequestMarshaller : IMarshaller<IRequest, DeleteOrganizationDiscoveryConfigurationRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any other request type fails this cast.
            return this.Marshall((DeleteOrganizationDiscoveryConfigurationRequest)input);
        }

        /// <summary>
        /// Marshalls the request object to the HTTP request.
        /// </summary>
        public IRequest Marshall(DeleteOrganizationDiscoveryConfigurationRequest publicRequest)
        {
            // The org-level delete takes no identifiers, so only the fixed path and headers are
            // set.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.APIPortal");
            // This must stay equal to the version header sent by the service's other operations.
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";
            // A different fixed path from the account-level discovery configuration delete; the
            // two must not be swapped.
            request.ResourcePath = "/org-discovery-configuration";
            return request;
        }

        /// <summary>
        /// Get the singleton instance of the hand-written marshaller.
        /// </summary>
        internal static DeleteOrganizationDiscoveryConfigurationRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// The shared instance holds no state, so concurrent use is fine.
        /// </summary>
        private static readonly DeleteOrganizationDiscoveryConfigurationRequestMarshaller _instance =
            new DeleteOrganizationDiscoveryConfigurationRequestMarshaller();

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static DeleteOrganizationDiscoveryConfigurationRequestMarshaller Instance
        {
            get { return _instance; }
        }
    }
}
