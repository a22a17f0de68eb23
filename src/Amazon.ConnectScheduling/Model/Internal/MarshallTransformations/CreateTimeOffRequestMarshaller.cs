using Amazon.ConnectScheduling.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.ConnectScheduling.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CreateTimeOff Request Marshaller
    /// </summary>
    public class CreateTimeOffRequestMarshaller : IMarshaller<IRequest, CreateTimeOffRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((CreateTimeOffRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(CreateTimeOffRequest publicRequest)
        {
            var request = new DefaultRequest(publicRequest, "Amazon.ConnectScheduling");
            request.Headers["x-amz-api-version"] = "2026-07-16";
            request.HttpMethod = "POST";

            // The request has no members, so nothing goes into the path, the query or a body.
            request.ResourcePath = "/time-off";

            return request;
        }

        private static readonly CreateTimeOffRequestMarshaller _instance = new CreateTimeOffRequestMarshaller();

        internal static CreateTimeOffRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CreateTimeOffRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
