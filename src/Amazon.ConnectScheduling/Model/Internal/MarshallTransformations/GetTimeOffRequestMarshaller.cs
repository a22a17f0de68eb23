using Amazon.ConnectScheduling.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.ConnectScheduling.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetTimeOff Request Marshaller
    /// </summary>
    public class GetTimeOffRequestMarshaller : IMarshaller<IRequest, GetTimeOffRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((GetTimeOffRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(GetTimeOffRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.ConnectScheduling");
            request.Headers["x-amz-api-version"] = "2026-07-16";
            request.HttpMethod = "GET";

            // The request has no members, so nothing goes into the path, the query or a body.
            request.ResourcePath = "/time-off";

            return request;
        }

        private static readonly GetTimeOffRequestMarshaller _instance = new GetTimeOffRequestMarshaller();

        internal static GetTimeOffRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetTimeOffRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
