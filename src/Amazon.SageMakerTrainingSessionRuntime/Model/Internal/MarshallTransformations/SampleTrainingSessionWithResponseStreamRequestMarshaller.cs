/*
 * Builds the POST request for the streaming sample operation in the same way as the non-streaming
 * marshaller; only the sample-with-response-stream path segment differs. It sets defaults for
 * Content-Type and the API version header, adds optional caller headers that may override
 * Content-Type, and places a required training session name into the path. The body stream is
 * passed through with its length as Content-Length. GetInstance and Instance both return one
 * shared instance.
 */
using System;
using System.Globalization;
using System.IO;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// SampleTrainingSessionWithResponseStream Request Marshaller
    /// </summary>       
    public class SampleTrainingSessionWithResponseStreamRequestMarshaller : IMarshaller<IRequest, SampleTrainingSessionWithResponseStreamRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any AmazonWebServiceRequest that is not this request type fails the cast with
            // InvalidCastException.
            return this.Marshall((SampleTrainingSessionWithResponseStreamRequest)input);
        }
            
        public IRequest Marshall(SampleTrainingSessionWithResponseStreamRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerTrainingSessionRuntime");
            // This is set before the optional headers so that a ContentType on the request
            // overrides the octet-stream default.
            request.Headers["Content-Type"] = "application/octet-stream";
            request.Headers["x-amz-api-version"] = "2025-02-10";
            request.HttpMethod = "POST";

            if(publicRequest.IsSetAccept())
            {
                request.Headers["Accept"] = publicRequest.Accept;
            }
            if(publicRequest.IsSetContentType())
            {
                request.Headers["Content-Type"] = publicRequest.ContentType;
            }
            if(publicRequest.IsSetModelPackageArn())
            {
                request.Headers["X-Amzn-SageMaker-Model-Package"] = publicRequest.ModelPackageArn;
            }
            // Without a session name the exception is thrown before the path placeholder is filled
            // or the body is attached.
            if (!publicRequest.IsSetTrainingSessionName())
            	throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field TrainingSessionName set");

            // The name replaces the {trainingSessionName} placeholder in the resource path
            // assigned on the next line.
            request.AddPathResource("{trainingSessionName}", StringUtils.FromString(publicRequest.TrainingSessionName));
            request.ResourcePath = "/training-sessions/{trainingSessionName}/sample-with-response-stream";
            // A null Body is replaced by an empty MemoryStream so that the length below reads as
            // 0.
            request.ContentStream = publicRequest.Body ?? new MemoryStream();
            // Seek should work since request.Body is always positioned at its beginnning, but
            // we are being extra safe here.
            if (request.ContentStream.CanSeek)  request.ContentStream.Seek(0, System.IO.SeekOrigin.Begin);
            // The length is formatted with the invariant culture so the header contains only
            // digits.
            request.Headers["Content-Length"] = request.ContentStream.Length.ToString(CultureInfo.InvariantCulture);

            return request;
        }

        private static readonly SampleTrainingSessionWithResponseStreamRequestMarshaller _instance = new SampleTrainingSessionWithResponseStreamRequestMarshaller();

        internal static SampleTrainingSessionWithResponseStreamRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>            
        public static SampleTrainingSessionWithResponseStreamRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
