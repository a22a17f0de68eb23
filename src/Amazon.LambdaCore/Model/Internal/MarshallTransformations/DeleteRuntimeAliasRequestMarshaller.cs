/*
 * Builds the HTTP DELETE request that removes a runtime alias. The generic Marshall overload casts
 * its input and forwards it to the typed overload. The typed overload sets a fixed API version
 * header and adds an optional recovery-window header. It then fills both placeholders of the alias
 * path, RuntimeName and Name, each of which is required and checked before the path template is
 * assigned.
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
    /// DeleteRuntimeAlias Request Marshaller
    /// </summary>       
    public class DeleteRuntimeAliasRequestMarshaller : IMarshaller<IRequest, DeleteRuntimeAliasRequest> , IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing a request of any other type throws InvalidCastException at this cast.
            return this.Marshall((DeleteRuntimeAliasRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(DeleteRuntimeAliasRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["x-amz-api-version"] = "2026-04-30";
            request.HttpMethod = "DELETE";
            // The recovery-window header is added only when RecoveryWindowInDays has a value.
            // StringUtils.FromInt writes it as a plain integer string, so 7 becomes "7". When the
            // value is unset, the header is left out entirely.
            if(publicRequest.IsSetRecoveryWindowInDays())
                request.Headers["x-amzn-runtime-recovery-window-in-days"] = StringUtils.FromInt(publicRequest.RecoveryWindowInDays.Value);
            // Name is checked before RuntimeName, so a request that lacks both reports the missing
            // Name.
            if (!publicRequest.IsSetName())
                throw new AmazonLambdaCoreException("Request object does not have required field Name set");
            request.AddPathResource("{Name}", StringUtils.FromString(publicRequest.Name));
            if (!publicRequest.IsSetRuntimeName())
                throw new AmazonLambdaCoreException("Request object does not have required field RuntimeName set");
            request.AddPathResource("{RuntimeName}", StringUtils.FromString(publicRequest.RuntimeName));
            // The placeholders are filled from the values recorded above. For RuntimeName "r1" and
            // Name "live", the path ends in runtimes/r1/aliases/live.
            request.ResourcePath = "/2026-10-01/runtimes/{RuntimeName}/aliases/{Name}";
            return request;
        }

        /// <summary>
        /// The class has no instance fields, so one static instance is shared by every caller.
        /// </summary>
        private static readonly DeleteRuntimeAliasRequestMarshaller _instance = new DeleteRuntimeAliasRequestMarshaller();        

        internal static DeleteRuntimeAliasRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteRuntimeAliasRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
