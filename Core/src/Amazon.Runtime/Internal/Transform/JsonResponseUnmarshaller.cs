/*
 * Adapts the protocol-neutral ResponseUnmarshaller to JSON: CreateContext builds a
 * JsonUnmarshallerContext, and the pipeline hands that same context back to UnmarshallResponse or
 * UnmarshallErrorResponse, which cast it and forward to the JSON-typed abstract methods that
 * subclasses implement.
 */
using System;
using System.IO;
using System.Net;

namespace Amazon.Runtime.Internal.Transform
{
    /// <summary>
    /// Base of the response unmarshallers of JSON operations.
    /// </summary>
    public abstract class JsonResponseUnmarshaller : ResponseUnmarshaller
    {
        /// <summary>Reads a successful answer.</summary>
        public abstract AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context);

        /// <summary>Reads an error answer into the typed exception.</summary>
        public abstract AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode);

        /// <inheritdoc/>
        public override UnmarshallerContext CreateContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException)
        {
            // The base constructor copies a non-seekable body into memory, so the JSON readers can
            // run over any stream.
            return new JsonUnmarshallerContext(responseStream, maintainResponseBody, responseData, isException);
        }

        /// <inheritdoc/>
        public override AmazonWebServiceResponse UnmarshallResponse(UnmarshallerContext context)
        {
            // The cast holds only for a context made by CreateContext; any other context type
            // throws InvalidCastException.
            return Unmarshall((JsonUnmarshallerContext)context);
        }

        /// <inheritdoc/>
        public override AmazonServiceException UnmarshallErrorResponse(UnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // The status and inner exception pass through unchanged to the subclass's typed
            // exception.
            return UnmarshallException((JsonUnmarshallerContext)context, innerException, statusCode);
        }
    }
}
