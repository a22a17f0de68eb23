/*
 * Builds the HTTP POST for CreateCodeFinding. The required EnvironmentId goes into the URL path,
 * and a JSON body holds clientToken and, when set, the OCSF document. The body is written through
 * a Utf8JsonWriter into a pooled buffer that becomes the request's content stream. The non-generic
 * overload casts and delegates to the typed one, so both paths produce the same request.
 */
using System;
using System.Runtime.InteropServices;

using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Buffers;
using System.Text.Json;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CreateCodeFinding Request Marshaller
    /// </summary>       
    public class CreateCodeFindingRequestMarshaller : IMarshaller<IRequest, CreateCodeFindingRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A direct cast: passing any other request type throws InvalidCastException.
            return this.Marshall((CreateCodeFindingRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(CreateCodeFindingRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "POST";

            // The path cannot be built without the id, so the check runs before any body is
            // written and fails with a service exception naming the field.
            if (!publicRequest.IsSetEnvironmentId())
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            // The value replaces the {environmentId} placeholder in the path set on the next line;
            // for example, env-1 gives /environments/env-1/code-findings.
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));
            request.ResourcePath = "/environments/{environmentId}/code-findings";

            // The writer below is bound to this stream's buffer, so the content stream must be
            // assigned before the writer is created.
            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();
                var context = new JsonMarshallerContext(request, writer);
                // clientToken is written on every call. The caller's value is used if set;
                // otherwise each Marshall call generates a fresh GUID string.
                if(publicRequest.IsSetClientToken())
                {
                    context.Writer.WritePropertyName("clientToken");
                    context.Writer.WriteStringValue(publicRequest.ClientToken);
                }
                else
                {
                    context.Writer.WritePropertyName("clientToken");
                    context.Writer.WriteStringValue(Guid.NewGuid().ToString());
                }

                // The OCSF document is written as free-form JSON by the document marshaller rather
                // than as a string, and is omitted entirely when unset.
                if(publicRequest.IsSetOcsfDocument())
                {
                    context.Writer.WritePropertyName("ocsfDocument");
                    DocumentMarshaller.Instance.Write(context.Writer, publicRequest.OcsfDocument);
                }

                writer.WriteEndObject();
                // Commits the written bytes to the pooled buffer before the writer is disposed and
                // the request is returned.
                writer.Flush();
            }

            return request;
        }
    
        /// <summary>
        /// Same object as Instance, for internal callers.
        /// </summary>
        internal static CreateCodeFindingRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateCodeFindingRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    
        private static readonly CreateCodeFindingRequestMarshaller _instance = new CreateCodeFindingRequestMarshaller();
    }
}
