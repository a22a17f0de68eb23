/*
 * Builds the HTTP POST request for the sample operation. Fixed content-type and API version
 * headers come first, then optional Accept, Content-Type and model package headers from the
 * request object. The training session name is substituted into the resource path, and the
 * caller's body stream is sent as it is, with its length as Content-Length. A missing session name
 * throws, and GetInstance and Instance both return one shared instance.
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
    /// Sample Request Marshaller
    /// </summary>       
    public class SampleTrainingSessionRequestMarshaller : IMarshaller<IRequest, SampleTrainingSessionRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException when the request is of any other type.
            return this.Marshall((SampleTrainingSessionRequest)input);
        }
            
        public IRequest Marshall(SampleTrainingSessionRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerTrainingSessionRuntime");
            // This default is written first so that a caller-supplied ContentType, set below,
            // replaces it.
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
            // The check comes before the path is built, so a request without a session name fails
            // here instead of producing a path with an unfilled placeholder.
            if (!publicRequest.IsSetTrainingSessionName())
            	throw new AmazonSageMakerTrainingSessionRuntimeException("Request object does not have required field TrainingSessionName set");

            request.AddPathResource("{trainingSessionName}", StringUtils.FromString(publicRequest.TrainingSessionName));
            request.ResourcePath = "/training-sessions/{trainingSessionName}/sample";
            // A missing body becomes an empty MemoryStream, which gives a Content-Length of 0.
            request.ContentStream = publicRequest.Body ?? new MemoryStream();
            // Seek should work since request.Body is always positioned at its beginnning, but
            // we are being extra safe here.
            if (request.ContentStream.CanSeek)  request.ContentStream.Seek(0, System.IO.SeekOrigin.Begin);
            // InvariantCulture keeps the length as plain digits, such as 1024, whatever the
            // current culture.
            request.Headers["Content-Length"] = request.ContentStream.Length.ToString(CultureInfo.InvariantCulture);

            return request;
        }

        private static readonly SampleTrainingSessionRequestMarshaller _instance = new SampleTrainingSessionRequestMarshaller();

        internal static SampleTrainingSessionRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>            
        public static SampleTrainingSessionRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
