/*
 * Turns a DeleteNetworkConnectorRequest into an HTTP DELETE request. The generic Marshall overload
 * casts its input and forwards it to the typed overload. The typed overload sets a fixed API
 * version header, checks that Identifier is present and substitutes it into the resource path
 * template. One shared instance is reached through both GetInstance and Instance.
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
    /// DeleteNetworkConnector Request Marshaller
    /// </summary>       
    public class DeleteNetworkConnectorRequestMarshaller : IMarshaller<IRequest, DeleteNetworkConnectorRequest> , IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type throws InvalidCastException here. A null input passes
            // the cast and reaches the typed overload as null.
            return this.Marshall((DeleteNetworkConnectorRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteNetworkConnectorRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";
            // Identifier is required because it is the only value that fills the path. Without it
            // the exception is raised before any placeholder or path is recorded.
            if (!publicRequest.IsSetIdentifier())
                throw new AmazonLambdaCoreException("Request object does not have required field Identifier set");
            // AddPathResource records the value for the {Identifier} placeholder. The template
            // assigned on the next line must use exactly the same placeholder name, or the value
            // would not land in the path.
            request.AddPathResource("{Identifier}", StringUtils.FromString(publicRequest.Identifier));
            request.ResourcePath = "/2026-04-04/network-connectors/{Identifier}";
            return request;
        }

        /// <summary>
        /// The class has no instance fields, so a single static instance can serve every call.
        /// </summary>
        private static readonly DeleteNetworkConnectorRequestMarshaller _instance = new DeleteNetworkConnectorRequestMarshaller();        

        internal static DeleteNetworkConnectorRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteNetworkConnectorRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
