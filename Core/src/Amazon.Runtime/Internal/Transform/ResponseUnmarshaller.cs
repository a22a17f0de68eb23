using System;
using System.IO;
using System.Net;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// What the client pipeline needs of an operation's response unmarshaller, whatever the
    /// protocol.
    /// </summary>
    public abstract class ResponseUnmarshaller
    {
        /// <summary>
        /// Makes the context this unmarshaller reads an answer through.
        /// </summary>
        public abstract UnmarshallerContext CreateContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException);

        /// <summary>
        /// Reads a successful answer into the response object.
        /// </summary>
        public abstract AmazonWebServiceResponse UnmarshallResponse(UnmarshallerContext context);

        /// <summary>
        /// Reads an error answer into the service's typed exception.
        /// </summary>
        public abstract AmazonServiceException UnmarshallErrorResponse(UnmarshallerContext context, Exception innerException, HttpStatusCode statusCode);

        /// <summary>
        /// True when the response object keeps the answer's body as a stream.
        /// </summary>
        public virtual bool HasStreamingProperty => false;
    }
}
