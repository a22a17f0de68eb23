/*
 * Turns an UpdateEnvironmentRequest into an HTTP PATCH to /environments/{environmentId} with a
 * JSON body. EnvironmentId is required and goes into the path, while configuration and name go
 * into the body only when set. The configuration is written through
 * UpdateEnvironmentConfigurationMarshaller, which in turn hands codeConfiguration to
 * UpdateCodeConfigurationMarshaller. Each level writes only its own members, and its caller
 * supplies the braces.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Auth;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UpdateEnvironment Request Marshaller
    /// </summary>       
    public class UpdateEnvironmentRequestMarshaller : IMarshaller<IRequest, UpdateEnvironmentRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object to marshaller.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any other request type.
            return this.Marshall((UpdateEnvironmentRequest)input);
        }

        public IRequest Marshall(UpdateEnvironmentRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers[Amazon.Util.HeaderKeys.ContentTypeHeader] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "PATCH";

            // Checked before any body is written, so a missing EnvironmentId throws
            // AmazonContinuumException and no request is produced.
            if (!publicRequest.IsSetEnvironmentId())
                throw new AmazonContinuumException("Request object does not have required field EnvironmentId set");
            // This is the value registered for the {environmentId} placeholder in the ResourcePath
            // set next.
            request.AddPathResource("{environmentId}", StringUtils.FromString(publicRequest.EnvironmentId));

            request.ResourcePath = "/environments/{environmentId}";
            request.ContentStream = new PooledContentStream();
            using (Utf8JsonWriter writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter, new JsonWriterOptions()))
            {
                JsonMarshallerContext context = new JsonMarshallerContext(request, writer);
                writer.WriteStartObject();
            
                // With a code configuration holding only a source configuration, the body is
                // {"configuration":{"codeConfiguration":{"sourceConfiguration":{...}}}}. A
                // Configuration with nothing set still yields "configuration":{}.
                if(publicRequest.IsSetConfiguration())
                {
                    context.Writer.WritePropertyName("configuration");
                    context.Writer.WriteStartObject();

                    UpdateEnvironmentConfigurationMarshaller.Instance.Marshall(publicRequest.Configuration, context);

                    context.Writer.WriteEndObject();
                }

                // Name is written after configuration, and members that are not set are left out
                // entirely.
                if(publicRequest.IsSetName())
                {
                    context.Writer.WritePropertyName("name");
                    context.Writer.WriteStringValue(publicRequest.Name);
                }

                writer.WriteEndObject();

                // Commits the JSON into the pooled stream before the writer is disposed.
                writer.Flush();
            }


            return request;
        }



        /// <summary>
        /// Shared instance returned by both GetInstance and Instance.
        /// </summary>
        private static readonly UpdateEnvironmentRequestMarshaller _instance = new UpdateEnvironmentRequestMarshaller();        

        internal static UpdateEnvironmentRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UpdateEnvironmentRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
