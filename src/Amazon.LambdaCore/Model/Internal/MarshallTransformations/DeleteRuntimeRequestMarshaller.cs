/*
 * Builds the HTTP DELETE request that removes a whole runtime. The generic Marshall overload casts
 * its input and forwards it to the typed overload. The typed overload sets a fixed API version
 * header and adds the recovery-window header when one is given. It then requires RuntimeName and
 * places it into the single path placeholder.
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
    /// DeleteRuntime Request Marshaller
    /// </summary>       
    public class DeleteRuntimeRequestMarshaller : IMarshaller<IRequest, DeleteRuntimeRequest> , IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of the wrong type throws InvalidCastException here, before any HTTP
            // request exists.
            return this.Marshall((DeleteRuntimeRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteRuntimeRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";
            // The header is written only when RecoveryWindowInDays has a value, using its integer
            // text; for example, 30 gives "30". It is added before the required-field check, but
            // the whole request is discarded if that check throws.
            if(publicRequest.IsSetRecoveryWindowInDays())
                request.Headers["x-amzn-runtime-recovery-window-in-days"] = StringUtils.FromInt(publicRequest.RecoveryWindowInDays.Value);
            // RuntimeName is the only required field and the only path value.
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));
            // For RuntimeName "r1", the path ends in runtimes/r1. This is the same prefix that the
            // alias and version marshallers extend.
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}";
            return request;
        }

        /// <summary>
        /// One static instance is used because the class holds no per-call data.
        /// </summary>
        private static readonly DeleteRuntimeRequestMarshaller _instance = new DeleteRuntimeRequestMarshaller();        

        internal static DeleteRuntimeRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteRuntimeRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
