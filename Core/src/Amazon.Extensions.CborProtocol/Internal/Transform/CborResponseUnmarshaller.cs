/*
 * Connects the runtime's generic unmarshalling hooks to CBOR-typed ones. CreateContext wraps the
 * response stream in a CborUnmarshallerContext, and both overrides cast the context they receive
 * back to that type before calling the subclass's abstract Unmarshall or UnmarshallException.
 */
using System;
using System.IO;
using System.Net;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Extensions.CborProtocol.Internal.Transform
{
    /// <summary>
    /// Base of the response unmarshallers of RPC v2 CBOR operations.
    /// </summary>
    public abstract class CborResponseUnmarshaller : ResponseUnmarshaller
    {
        /// <summary>Reads a successful answer.</summary>
        public abstract AmazonWebServiceResponse Unmarshall(CborUnmarshallerContext context);

        /// <summary>Reads an error answer into the typed exception.</summary>
        public abstract AmazonServiceException UnmarshallException(CborUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode);

        /// <inheritdoc/>
        public override UnmarshallerContext CreateContext(Stream responseStream, bool maintainResponseBody, IWebResponseData responseData, bool isException)
        {
            // The CBOR reader is built lazily on first access to Reader, so creating the context
            // does not yet read the body.
            return new CborUnmarshallerContext(responseStream, maintainResponseBody, responseData, isException);
        }

        /// <inheritdoc/>
        public override AmazonWebServiceResponse UnmarshallResponse(UnmarshallerContext context)
        {
            // The cast throws if the context was not made by CreateContext.
            return Unmarshall((CborUnmarshallerContext)context);
        }

        /// <inheritdoc/>
        public override AmazonServiceException UnmarshallErrorResponse(UnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // Error answers pass through the same cast, with the inner exception and status code
            // forwarded unchanged.
            return UnmarshallException((CborUnmarshallerContext)context, innerException, statusCode);
        }
    }
}
