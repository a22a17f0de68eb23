using Amazon.ConnectScheduling.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.ConnectScheduling.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// RejectTimeOff Request Marshaller
    /// </summary>
    public class RejectTimeOffRequestMarshaller : IMarshaller<IRequest, RejectTimeOffRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((RejectTimeOffRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(RejectTimeOffRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.ConnectScheduling");
            request.Headers["x-amz-api-version"] = "2026-07-16";
            request.HttpMethod = "POST";

            // The request has no members, so nothing goes into the path, the query or a body.
            request.ResourcePath = "/time-off/reject";

            return request;
        }

        private static readonly RejectTimeOffRequestMarshaller _instance = new RejectTimeOffRequestMarshaller();

        internal static RejectTimeOffRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RejectTimeOffRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
