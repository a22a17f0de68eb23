/*
 * Builds the HTTP POST request for the rollout-completion call. It sets a JSON content type, an
 * API-version header, an optional job ARN header and a fixed resource path, then writes a JSON
 * body. The body always has a ClientToken, and has Status and TrajectoryId only when they are set.
 * A single static instance is returned by both Instance and GetInstance.
 */
using System;
using System.Xml.Serialization;
using System.Text.Json;
using Amazon.Util;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.SagemakerJobRuntime.Model;
using Amazon.SagemakerJobRuntime.Model.Internal.MarshallTransformations;
using Amazon.SagemakerJobRuntime;

namespace Amazon.SagemakerJobRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CompleteRollout Request Marshaller
    /// </summary>       
    public class CompleteRolloutRequestMarshaller : IMarshaller<IRequest, CompleteRolloutRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - HTTP request object that needs to be sent to the BELLATIA service.</returns>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((CompleteRolloutRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - HTTP request object that needs to be sent to the BELLATIA service.</returns>  
        public IRequest Marshall(CompleteRolloutRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SagemakerJobRuntime");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-02-01";
            request.HttpMethod = "POST";
            // The job ARN goes in a header, not in the JSON body, and the header is left out when
            // the ARN is unset.
            if (publicRequest.IsSetJobArn())
            {
                request.Headers["X-Amzn-SageMaker-Job-Arn"] = publicRequest.JobArn;
            }
            
            request.ResourcePath = "/complete-rollout";

            // The writer targets the pooled stream's buffer writer, so the JSON bytes go straight
            // into the request content with no intermediate string.
            request.ContentStream = new PooledContentStream();
            Utf8JsonWriter writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            try
            {
                writer.WriteStartObject();
                
                JsonMarshallerContext context = new JsonMarshallerContext(request, writer);
                // ClientToken is always written. When the caller left it unset, a new GUID fills
                // it, so each marshalling of such a request produces a different token.
                if(publicRequest.IsSetClientToken())
                {
                    context.Writer.WritePropertyName("ClientToken");
                    context.Writer.WriteStringValue(publicRequest.ClientToken);
                }
                else
                {
                    context.Writer.WritePropertyName("ClientToken");
                    context.Writer.WriteStringValue(Guid.NewGuid().ToString());
                }
                // Status and TrajectoryId are optional; when unset, their properties are left out
                // of the object entirely.
                if(publicRequest.IsSetStatus())
                {
                    context.Writer.WritePropertyName("Status");
                    context.Writer.WriteStringValue(((Amazon.SagemakerJobRuntime.RolloutStatus)publicRequest.Status));
                }
                if(publicRequest.IsSetTrajectoryId())
                {
                    context.Writer.WritePropertyName("TrajectoryId");
                    context.Writer.WriteStringValue(publicRequest.TrajectoryId);
                }
                
                writer.WriteEndObject();
                // Flush moves the writer's buffered bytes into the pooled stream; without it the
                // body could be incomplete. The finally block disposes the writer even if a write
                // throws.
                writer.Flush();
            }
            finally
            {
                ((IDisposable)writer).Dispose();
            }

            return request;
        }

        /// <summary>
        /// The class has no instance fields, so this one shared object builds each request from its
        /// argument alone.
        /// </summary>
        private static readonly CompleteRolloutRequestMarshaller _instance = new CompleteRolloutRequestMarshaller();        
        
        internal static CompleteRolloutRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static CompleteRolloutRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
