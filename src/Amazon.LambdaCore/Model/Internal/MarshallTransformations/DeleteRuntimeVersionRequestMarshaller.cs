/*
 * Builds the HTTP DELETE request that removes one version of a runtime. The generic Marshall
 * overload casts its input and forwards it to the typed overload. The typed overload sets a fixed
 * API version header and an optional recovery-window header. It then fills the RuntimeName and
 * Name placeholders of the versions path, after checking that both values are set.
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
    /// DeleteRuntimeVersion Request Marshaller
    /// </summary>       
    public class DeleteRuntimeVersionRequestMarshaller : IMarshaller<IRequest, DeleteRuntimeVersionRequest> , IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // An input of another request type throws InvalidCastException at this cast.
            return this.Marshall((DeleteRuntimeVersionRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteRuntimeVersionRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";
            // The recovery-window header appears only when RecoveryWindowInDays has a value.
            // FromInt turns 14 into "14", and an unset value omits the header rather than sending
            // an empty one.
            if(publicRequest.IsSetRecoveryWindowInDays())
                request.Headers["x-amzn-runtime-recovery-window-in-days"] = StringUtils.FromInt(publicRequest.RecoveryWindowInDays.Value);
            // Name is validated first, so a request that lacks both values fails on Name.
            // RuntimeName is checked only after Name has been recorded.
            if (!publicRequest.IsSetName())
                throw new AmazonLambdaCoreException("Request object does not have required field Name set");
            request.AddPathResource("{Name}", StringUtils.FromString(publicRequest.Name));
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));
            // The template uses the same placeholder names as the AddPathResource calls above. For
            // RuntimeName "r1" and Name "3", the path ends in runtimes/r1/versions/3.
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}/versions/{Name}";
            return request;
        }

        /// <summary>
        /// The class keeps no instance state, so one static instance serves all callers.
        /// </summary>
        private static readonly DeleteRuntimeVersionRequestMarshaller _instance = new DeleteRuntimeVersionRequestMarshaller();        

        internal static DeleteRuntimeVersionRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteRuntimeVersionRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
