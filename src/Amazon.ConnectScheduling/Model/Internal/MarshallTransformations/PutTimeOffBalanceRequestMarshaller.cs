using Amazon.ConnectScheduling.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.ConnectScheduling.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PutTimeOffBalance Request Marshaller
    /// </summary>
    public class PutTimeOffBalanceRequestMarshaller : IMarshaller<IRequest, PutTimeOffBalanceRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((PutTimeOffBalanceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(PutTimeOffBalanceRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.ConnectScheduling");
            request.Headers["x-amz-api-version"] = "2026-07-16";
            request.HttpMethod = "PUT";

            // The request has no members, so nothing goes into the path, the query or a body.
            request.ResourcePath = "/time-off-balance";

            return request;
        }

        private static readonly PutTimeOffBalanceRequestMarshaller _instance = new PutTimeOffBalanceRequestMarshaller();

        internal static PutTimeOffBalanceRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PutTimeOffBalanceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
