/*
 * Turns an ExecuteTrainingOperationRequest into a POST request whose path names the training
 * session and whose body is one JSON object. The overload that takes AmazonWebServiceRequest casts
 * its input and forwards to the typed overload. The typed overload checks the required session
 * name and fills the path template. It then writes the optional clientToken, operationConfig and
 * sequenceNumber properties in that order, handing the nested config to OperationConfigMarshaller
 * through a shared JsonMarshallerContext. One instance is created once and returned by both
 * Instance and GetInstance.
 */
using System;
using System.Xml.Serialization;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents;

using Amazon.SageMakerTrainingSessionRuntime.Model;
using Amazon.SageMakerTrainingSessionRuntime;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ExecuteTrainingOperation Request Marshaller
    /// </summary>       
    public class ExecuteTrainingOperationRequestMarshaller : IMarshaller<IRequest, ExecuteTrainingOperationRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for any other request type, so this overload
            // only serves callers holding an ExecuteTrainingOperationRequest typed as the base
            // class.
            return this.Marshall((ExecuteTrainingOperationRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(ExecuteTrainingOperationRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerTrainingSessionRuntime");
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2025-02-10";
            request.HttpMethod = "POST";
            
            // The session name is checked before any body is built, so a missing name fails at
            // once with a service exception and no pooled stream is allocated.
            if (!publicRequest.IsSetTrainingSessionName())
                throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field TrainingSessionName set");
            // The value is registered against the {trainingSessionName} placeholder, so the
            // template set below must contain that exact token for the substitution to match.
            request.AddPathResource("{trainingSessionName}", StringUtils.FromString(publicRequest.TrainingSessionName));
            
            string resourcePath = "/v1/training-sessions/{trainingSessionName}/operations";
            request.ResourcePath = resourcePath;

            var stream = new PooledContentStream();
            var writer = new Utf8JsonWriter(stream.BufferWriter);
            try
            { 
                writer.WriteStartObject();

                // The context wraps this same writer, so writes through context.Writer and through
                // writer land in one JSON document; nested marshallers receive the context, not
                // the raw writer.
                JsonMarshallerContext context = new JsonMarshallerContext(request, writer);
                if(publicRequest.IsSetClientToken())
                {
                    context.Writer.WritePropertyName("clientToken");
                    context.Writer.WriteStringValue(publicRequest.ClientToken);
                }

                if(publicRequest.IsSetOperationConfig())
                {
                    context.Writer.WritePropertyName("operationConfig");
                    // The braces for operationConfig are opened and closed here because
                    // OperationConfigMarshaller is called to write properties into an object that
                    // is already open.
                    context.Writer.WriteStartObject();

                    OperationConfigMarshaller.Instance.Marshall(publicRequest.OperationConfig, context);
                    context.Writer.WriteEndObject();
                }

                if(publicRequest.IsSetSequenceNumber())
                {
                    context.Writer.WritePropertyName("sequenceNumber");
                    // SequenceNumber is nullable; the IsSet guard above keeps the .Value read from
                    // running on an unset number, which is left out of the body instead.
                    context.Writer.WriteNumberValue(publicRequest.SequenceNumber.Value);
                }

                writer.WriteEndObject();
                // Flush pushes any buffered bytes into the pooled stream before the stream becomes
                // the request content; skipping it could leave the body empty or cut short.
                writer.Flush();              
                request.ContentStream = stream;
            }
            finally
            {
                // The writer is disposed whether or not serialization succeeds, while the stream
                // outlives this method as the request's content.
                if(writer != null)
                    ((IDisposable)writer).Dispose();
            }

            return request;
        }
        
        private static readonly ExecuteTrainingOperationRequestMarshaller _instance = new ExecuteTrainingOperationRequestMarshaller();        

        internal static ExecuteTrainingOperationRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ExecuteTrainingOperationRequestMarshaller Instance => _instance;

    }
}
