/*
 * Builds the HTTP POST to /collectors that creates a collector. There are no path parameters, so
 * no field is checked before the body is written. The JSON body always holds clientToken, and adds
 * the cluster-role object and type only when they are set. Output goes through a Utf8JsonWriter
 * into the pooled content stream.
 */
using System;
using System.Runtime.InteropServices;

using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Buffers;
using System.Text.Json;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CreateCollector Request Marshaller
    /// </summary>       
    public class CreateCollectorRequestMarshaller : IMarshaller<IRequest, CreateCollectorRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Direct cast to the typed request; any other type throws InvalidCastException.
            return this.Marshall((CreateCollectorRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(CreateCollectorRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Continuum");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2022-07-26";
            request.HttpMethod = "POST";

            // Fixed path with no placeholders, so nothing needs to be substituted.
            request.ResourcePath = "/collectors";

            request.ContentStream = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter))
            {
                writer.WriteStartObject();
                var context = new JsonMarshallerContext(request, writer);
                // If the caller sets no token, a new GUID string is written instead, so the
                // property is present on every call.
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

                // The wire name k8ClusterRole differs from the property name. The nested
                // marshaller writes only members, so this code opens and closes the object around
                // it.
                if(publicRequest.IsSetKubernetesClusterRole())
                {
                    context.Writer.WritePropertyName("k8ClusterRole");
                    context.Writer.WriteStartObject();

                    KubernetesClusterRoleConfigurationMarshaller.Instance.Marshall(publicRequest.KubernetesClusterRole, context);

                    context.Writer.WriteEndObject();
                }

                // type is sent as a plain string and omitted when unset.
                if(publicRequest.IsSetType())
                {
                    context.Writer.WritePropertyName("type");
                    context.Writer.WriteStringValue(publicRequest.Type);
                }

                // Closes the body and commits it to the pooled buffer before the writer is
                // disposed.
                writer.WriteEndObject();
                writer.Flush();
            }

            return request;
        }
    
        internal static CreateCollectorRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CreateCollectorRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    
        /// <summary>
        /// Readonly singleton returned by both Instance and GetInstance.
        /// </summary>
        private static readonly CreateCollectorRequestMarshaller _instance = new CreateCollectorRequestMarshaller();
    }
}
