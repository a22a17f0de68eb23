/*
 * Builds the GET request that fetches the result of one sampling operation within a training
 * session. Both identifiers are required and are placed into the path template
 * /v1/training-sessions/{trainingSessionName}/sampling-operations/{operationId}, and the request
 * carries no body and no Content-Type header. The overload that takes the base request type casts
 * and forwards, and one shared instance is exposed through Instance and GetInstance.
 */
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
    /// GetSamplingOperationResult Request Marshaller
    /// </summary>       
    public class GetSamplingOperationResultRequestMarshaller : IMarshaller<IRequest, GetSamplingOperationResultRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if the input is not a
            // GetSamplingOperationResultRequest.
            return this.Marshall((GetSamplingOperationResultRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(GetSamplingOperationResultRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerTrainingSessionRuntime");
            request.Headers["x-amz-api-version"] = "2025-02-10";
            // No content stream is set: every input travels in the path, so no Content-Type header
            // is added either.
            request.HttpMethod = "GET";
            
            // OperationId is checked before TrainingSessionName, so when both are missing the
            // exception names OperationId.
            if (!publicRequest.IsSetOperationId())
                throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field OperationId set");
            // Each placeholder string must match a token in the template set below for the value
            // to be substituted into the path.
            request.AddPathResource("{operationId}", StringUtils.FromString(publicRequest.OperationId));
            if (!publicRequest.IsSetTrainingSessionName())
                throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field TrainingSessionName set");
            request.AddPathResource("{trainingSessionName}", StringUtils.FromString(publicRequest.TrainingSessionName));
            
            // The sampling-operations segment is what separates this path from the one used for
            // training operation results.
            string resourcePath = "/v1/training-sessions/{trainingSessionName}/sampling-operations/{operationId}";
            request.ResourcePath = resourcePath;
            
            return request;
        }
        
        /// <summary>
        /// Created once when the type is initialized and returned by both GetInstance and Instance.
        /// </summary>
        private static readonly GetSamplingOperationResultRequestMarshaller _instance = new GetSamplingOperationResultRequestMarshaller();        

        internal static GetSamplingOperationResultRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetSamplingOperationResultRequestMarshaller Instance => _instance;

    }
}
