/*
 * Turns a GetAccountBalanceRequest into an HTTP POST to the root path. The X-Amz-Target header
 * names the operation, and the body is an empty JSON object because no request fields are written.
 * The untyped Marshall overload casts its input and forwards it to the typed one. Callers reach
 * the class through one static instance.
 */
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.IO;
    using System.Net;
    using System.Text.Json;
    using System.Collections.Generic;
    using Amazon.Runtime;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// GetAccountBalance Request Marshaller
    /// </summary>
    public class GetAccountBalanceRequestMarshaller : IMarshaller<IRequest, GetAccountBalanceRequest>, IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if input is any other request type.
            return this.Marshall((GetAccountBalanceRequest)input);
        }

        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(GetAccountBalanceRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Payments");
            request.Headers["X-Amz-Target"] = "BELLATIAPayments.GetAccountBalance";
            // This content type, together with the target header above, tells the service which
            // operation to run and how the body is encoded.
            request.Headers[Amazon.Util.HeaderKeys.ContentTypeHeader] = "application/x-amz-json-1.0";
            request.Headers["x-amz-api-version"] = "2026-09-23";
            request.HttpMethod = "POST";

            request.ResourcePath = "/";
            // The body goes into a pooled buffer through the Utf8JsonWriter below, and the using
            // declaration disposes that writer when the method ends.
            request.ContentStream = new PooledContentStream();
            using var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            writer.WriteStartObject();
            var context = new JsonMarshallerContext(request, writer);
            // No members are written between the start and end of the object, so the body is just
            // {}.
            writer.WriteEndObject();
            // Flush pushes the writer's buffered bytes into the content stream before the request
            // is returned; without it the body could be left empty.
            writer.Flush();

            return request;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetAccountBalanceRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// This instance is created once, when the class is first used, and the Instance property
        /// above returns it.
        /// </summary>
        private static readonly GetAccountBalanceRequestMarshaller _instance = new GetAccountBalanceRequestMarshaller();
    }
}
