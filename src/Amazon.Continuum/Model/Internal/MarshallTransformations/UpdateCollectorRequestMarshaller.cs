/*
 * Turns an UpdateCollectorRequest into an HTTP PATCH to /collectors/{collectorId} with a JSON
 * body. CollectorId is required and goes into the path. The optional cluster role and name go into
 * the body only when they are set. The cluster role is written as a nested object under the key
 * k8ClusterRole, with its contents coming from KubernetesClusterRoleUpdateMarshaller. Both
 * Marshall overloads and both accessors lead to the same shared instance.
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
    /// UpdateCollector Request Marshaller
    /// </summary>       
    public class UpdateCollectorRequestMarshaller : IMarshaller<IRequest, UpdateCollectorRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object to marshaller.</param>
        /// <returns>IRequest</returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException when any other request type is passed in.
            return this.Marshall((UpdateCollectorRequest)input);
        }

        public IRequest Marshall(UpdateCollectorRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers[Amazon.Util.HeaderKeys.ContentTypeHeader] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "PATCH";

            // The required-field check runs before any body is built. A request without
            // CollectorId therefore throws AmazonContinuumException, and no request object is
            // returned.
            if (!publicRequest.IsSetCollectorId())
                throw new AmazonContinuumException("Request object does not have required field CollectorId set");
            // Registers the value for the {collectorId} placeholder that appears in ResourcePath
            // below. With CollectorId "c-1", "c-1" is the value registered for that placeholder.
            request.AddPathResource("{collectorId}", StringUtils.FromString(publicRequest.CollectorId));

            request.ResourcePath = "/collectors/{collectorId}";
            request.ContentStream = new PooledContentStream();
            using (Utf8JsonWriter writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter, new JsonWriterOptions()))
            {
                JsonMarshallerContext context = new JsonMarshallerContext(request, writer);
                writer.WriteStartObject();
            
                // The C# property KubernetesClusterRole is sent under the wire name k8ClusterRole.
                // The nested marshaller writes only the object's members, so the braces are opened
                // and closed here.
                if(publicRequest.IsSetKubernetesClusterRole())
                {
                    context.Writer.WritePropertyName("k8ClusterRole");
                    context.Writer.WriteStartObject();

                    KubernetesClusterRoleUpdateMarshaller.Instance.Marshall(publicRequest.KubernetesClusterRole, context);

                    context.Writer.WriteEndObject();
                }

                // With only Name set to "n" the body is {"name":"n"}. With nothing set it is {},
                // and the collector id still travels in the path.
                if(publicRequest.IsSetName())
                {
                    context.Writer.WritePropertyName("name");
                    context.Writer.WriteStringValue(publicRequest.Name);
                }

                writer.WriteEndObject();

                // Commits the buffered JSON into the pooled stream before the writer is disposed.
                writer.Flush();
            }


            return request;
        }



        private static readonly UpdateCollectorRequestMarshaller _instance = new UpdateCollectorRequestMarshaller();        

        /// <summary>
        /// Returns the same object as Instance.
        /// </summary>
        internal static UpdateCollectorRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UpdateCollectorRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
