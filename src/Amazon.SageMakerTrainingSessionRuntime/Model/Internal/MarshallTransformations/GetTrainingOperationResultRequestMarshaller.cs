/*
 * Builds the GET request that fetches the result of one training operation within a training
 * session. OperationId and TrainingSessionName are both required and fill the path template
 * /v1/training-sessions/{trainingSessionName}/operations/{operationId}. No body or Content-Type
 * header is set. The overload that takes the base type casts and forwards, and one instance is
 * shared through Instance and GetInstance.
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
    /// GetTrainingOperationResult Request Marshaller
    /// </summary>       
    public class GetTrainingOperationResultRequestMarshaller : IMarshaller<IRequest, GetTrainingOperationResultRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException if the input is not a
            // GetTrainingOperationResultRequest.
            return this.Marshall((GetTrainingOperationResultRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(GetTrainingOperationResultRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerTrainingSessionRuntime");
            request.Headers["x-amz-api-version"] = "2025-02-10";
            // No content stream is attached; both identifiers reach the service through the path
            // alone.
            request.HttpMethod = "GET";
            
            // OperationId is validated first, so when both identifiers are missing the exception
            // names OperationId.
            if (!publicRequest.IsSetOperationId())
                throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field OperationId set");
            // The placeholder text must match the token in the template set below for the value to
            // be substituted.
            request.AddPathResource("{operationId}", StringUtils.FromString(publicRequest.OperationId));
            if (!publicRequest.IsSetTrainingSessionName())
                throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field TrainingSessionName set");
            request.AddPathResource("{trainingSessionName}", StringUtils.FromString(publicRequest.TrainingSessionName));
            
            // The operations segment matches the path the execute marshaller posts to, with the
            // operation id appended to reach a single operation.
            string resourcePath = "/v1/training-sessions/{trainingSessionName}/operations/{operationId}";
            request.ResourcePath = resourcePath;
            
            return request;
        }
        
        /// <summary>
        /// Created once when the type is initialized and returned by both GetInstance and Instance.
        /// </summary>
        private static readonly GetTrainingOperationResultRequestMarshaller _instance = new GetTrainingOperationResultRequestMarshaller();        

        internal static GetTrainingOperationResultRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static GetTrainingOperationResultRequestMarshaller Instance => _instance;

    }
}
