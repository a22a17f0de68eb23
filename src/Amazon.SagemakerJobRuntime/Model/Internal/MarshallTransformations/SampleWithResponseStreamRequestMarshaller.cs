using System;
using System.Globalization;
using System.IO;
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
    /// SampleWithResponseStream Request Marshaller
    /// </summary>       
    public class SampleWithResponseStreamRequestMarshaller : IMarshaller<IRequest, SampleWithResponseStreamRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - HTTP request object that needs to be sent to the BELLATIA service.</returns>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing a request of any other type throws InvalidCastException.
            return this.Marshall((SampleWithResponseStreamRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest">Request object that needs to be marshalled.</param>
        /// <returns>IRequest - HTTP request object that needs to be sent to the BELLATIA service.</returns>  
        public IRequest Marshall(SampleWithResponseStreamRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SagemakerJobRuntime");
            // This JSON content type is overwritten by application/octet-stream in both branches
            // below, so the body always goes out as raw bytes.
            request.Headers["Content-Type"] = "application/json";
            request.Headers["x-amz-api-version"] = "2026-02-01";
            request.HttpMethod = "POST";
            // Both identifiers travel as headers, never in the body, and each header is left out
            // when its value is null.
            if (publicRequest.IsSetJobArn())
            {
                request.Headers["X-Amzn-SageMaker-Job-Arn"] = publicRequest.JobArn;
            }
            
            if (publicRequest.IsSetTrajectoryId())
            {
                request.Headers["X-Amzn-SageMaker-Trajectory-Id"] = publicRequest.TrajectoryId;
            }
            
            request.ResourcePath = "/sample-with-response-stream";

            
            if (publicRequest.IsSetBody())
            {
                
                // The caller's stream itself becomes the request body and is not copied, so it
                // must stay open until the call completes.
                request.ContentStream = publicRequest.Body!= null? publicRequest.Body: new MemoryStream();
                if(request.ContentStream.CanSeek)
                {
                    // Rewinding ensures bytes the caller already read or wrote past are still
                    // sent.
                    request.ContentStream.Seek(0, SeekOrigin.Begin);
                }
                // After the rewind, Length equals the number of bytes to send, so a 512-byte
                // stream gives Content-Length 512. Invariant culture keeps the number free of
                // locale formatting.
                request.Headers["Content-Length"] = request.ContentStream.Length.ToString(CultureInfo.InvariantCulture);
                request.Headers["Content-Type"] = "application/octet-stream";
            }
            else
            {
                // An unset Body still produces a request with an empty body and Content-Length 0.
                request.ContentStream = new MemoryStream();
                request.Headers["Content-Length"] = request.ContentStream.Length.ToString(CultureInfo.InvariantCulture);
                request.Headers["Content-Type"] = "application/octet-stream";
            }


            return request;
        }

        /// <summary>
        /// The marshaller keeps no per-call state, so one static instance is shared.
        /// </summary>
        private static readonly SampleWithResponseStreamRequestMarshaller _instance = new SampleWithResponseStreamRequestMarshaller();        
        
        internal static SampleWithResponseStreamRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampleWithResponseStreamRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
