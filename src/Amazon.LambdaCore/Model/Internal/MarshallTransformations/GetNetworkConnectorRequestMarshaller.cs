/*
 * Turns a GetNetworkConnectorRequest into an HTTP GET request. The generic Marshall overload casts
 * its input and forwards it to the typed overload. The typed overload sets a fixed API version
 * header, requires Identifier and places it in the network-connector path. It uses the same path
 * template as the DeleteNetworkConnector marshaller, and only the HTTP method differs.
 */
using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetNetworkConnector Request Marshaller
    /// </summary>       
    public class GetNetworkConnectorRequestMarshaller : IMarshaller<IRequest, GetNetworkConnectorRequest> , IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any other request type throws InvalidCastException at this cast.
            return this.Marshall((GetNetworkConnectorRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(GetNetworkConnectorRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "GET";
            // Identifier is the only input and fills the only placeholder. When it is missing, the
            // exception is raised before the path is set.
            if (!publicRequest.IsSetIdentifier())
                throw new AmazonLambdaCoreException("Request object does not have required field Identifier set");
            request.AddPathResource("{Identifier}", StringUtils.FromString(publicRequest.Identifier));
            // For Identifier "nc-1", the path ends in network-connectors/nc-1.
            request.ResourcePath = "/2026-04-04/network-connectors/{Identifier}";
            return request;
        }

        /// <summary>
        /// The class has no instance fields, so one static instance is shared.
        /// </summary>
        private static readonly GetNetworkConnectorRequestMarshaller _instance = new GetNetworkConnectorRequestMarshaller();        

        internal static GetNetworkConnectorRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetNetworkConnectorRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
