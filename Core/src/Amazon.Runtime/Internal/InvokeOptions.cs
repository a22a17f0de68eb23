using Amazon.Runtime.Internal.Transform;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// How one operation is sent and read: its request marshaller and response unmarshaller.
    /// </summary>
    public class InvokeOptions
    {
        /// <summary>Builds the HTTP request from the request object.</summary>
        public IMarshaller<IRequest, AmazonWebServiceRequest> RequestMarshaller { get; set; }

        /// <summary>Reads the answer.</summary>
        public ResponseUnmarshaller ResponseUnmarshaller { get; set; }
    }
}
