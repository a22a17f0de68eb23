using System;
using System.IO;
using System.Net;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Base of the response unmarshallers of EC2 query operations, whose answers are XML.
    /// </summary>
    public abstract class EC2ResponseUnmarshaller : ResponseUnmarshaller
    {
        /// <summary>Reads a successful answer.</summary>
        public abstract AmazonWebServiceResponse Unmarshall(XmlUnmarshallerContext context);

        /// <summary>Reads an error answer into the typed exception.</summary>
        public abstract AmazonServiceException UnmarshallException(XmlUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode);

        /// <inheritdoc/>
        public override UnmarshallerContext CreateContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException)
        {
            return new XmlUnmarshallerContext(responseStream, maintainResponseBody, responseData, isException);
        }

        /// <inheritdoc/>
        public override AmazonWebServiceResponse UnmarshallResponse(UnmarshallerContext context)
        {
            return Unmarshall((XmlUnmarshallerContext)context);
        }

        /// <inheritdoc/>
        public override AmazonServiceException UnmarshallErrorResponse(UnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            return UnmarshallException((XmlUnmarshallerContext)context, innerException, statusCode);
        }
    }
}
