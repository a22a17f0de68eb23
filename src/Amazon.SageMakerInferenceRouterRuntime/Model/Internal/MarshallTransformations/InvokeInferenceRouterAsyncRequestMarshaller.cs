/*
 * Turns an asynchronous inference-router invocation request into an HTTP POST for the service.
 * Either Marshall overload leads to the typed one. The typed one copies each set optional member
 * into its own header, checks the two required names, fills them into the resource path and sets
 * the path template. No body stream is attached here. One shared instance, created once, is handed
 * out by both GetInstance and Instance.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerInferenceRouterRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// InvokeInferenceRouterAsync Request Marshaller
    /// </summary>
    public class InvokeInferenceRouterAsyncRequestMarshaller : IMarshaller<IRequest, InvokeInferenceRouterAsyncRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The explicit cast throws InvalidCastException when given any other request type.
            return this.Marshall((InvokeInferenceRouterAsyncRequest)input);
        }

        /// <summary>
        /// Builds a POST without a body: the input is read from InputLocation, so the members
        /// travel in the path and in headers.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(InvokeInferenceRouterAsyncRequest publicRequest)
        {
            // The second argument is the service name the request carries, and the
            // x-amz-api-version header fixes the API version every call sends.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerInferenceRouterRuntime");
            request.Headers["x-amz-api-version"] = "2026-01-01";
            request.HttpMethod = "POST";

            // Each optional header is written only when its member is set, so an unset member
            // produces no header at all rather than an empty one. Accept and ContentType go into
            // X-Amzn-SageMaker-prefixed headers here, unlike the synchronous marshaller, which
            // uses the standard Accept and Content-Type headers.
            if (publicRequest.IsSetAccept())
            {
                request.Headers["X-Amzn-SageMaker-Accept"] = publicRequest.Accept;
            }
            if (publicRequest.IsSetContentType())
            {
                request.Headers["X-Amzn-SageMaker-Content-Type"] = publicRequest.ContentType;
            }
            if (publicRequest.IsSetCustomAttributes())
            {
                request.Headers["X-Amzn-SageMaker-Custom-Attributes"] = publicRequest.CustomAttributes;
            }
            if (publicRequest.IsSetFilename())
            {
                request.Headers["X-Amzn-SageMaker-Filename"] = publicRequest.Filename;
            }
            if (publicRequest.IsSetInferenceId())
            {
                request.Headers["X-Amzn-SageMaker-Inference-Id"] = publicRequest.InferenceId;
            }
            if (publicRequest.IsSetInputLocation())
            {
                request.Headers["X-Amzn-SageMaker-Input-Location"] = publicRequest.InputLocation;
            }
            if (publicRequest.IsSetInvocationTimeoutSeconds())
            {
                // The nullable value is read only after its IsSet check and is written as decimal
                // text, e.g. 300 becomes "300".
                request.Headers["X-Amzn-SageMaker-Invocation-Timeout-Seconds"] = StringUtils.FromInt(publicRequest.InvocationTimeoutSeconds.Value);
            }
            if (publicRequest.IsSetRequestTTLSeconds())
            {
                request.Headers["X-Amzn-SageMaker-Request-TTL-Seconds"] = StringUtils.FromInt(publicRequest.RequestTTLSeconds.Value);
            }
            if (publicRequest.IsSetS3OutputPathExtension())
            {
                request.Headers["X-Amzn-SageMaker-S3-Output-Path-Extension"] = publicRequest.S3OutputPathExtension;
            }
            // The required checks come after the headers. A missing InferenceRouterName or
            // RoutingTargetName throws, and no request is returned even though headers were
            // already set.
            if (!publicRequest.IsSetInferenceRouterName())
                throw new AmazonSageMakerInferenceRouterRuntimeException("Request object does not have required field InferenceRouterName set");
            // The keys must match the brace tokens in the ResourcePath assigned below, which is
            // set after both values are added.
            request.AddPathResource("{inferenceRouterName}", StringUtils.FromString(publicRequest.InferenceRouterName));
            if (!publicRequest.IsSetRoutingTargetName())
                throw new AmazonSageMakerInferenceRouterRuntimeException("Request object does not have required field RoutingTargetName set");
            request.AddPathResource("{routingTargetName}", StringUtils.FromString(publicRequest.RoutingTargetName));
            request.ResourcePath = "/inference-routers/{inferenceRouterName}/routing-targets/{routingTargetName}/async-invocations";

            return request;
        }

        private static readonly InvokeInferenceRouterAsyncRequestMarshaller _instance = new InvokeInferenceRouterAsyncRequestMarshaller();

        internal static InvokeInferenceRouterAsyncRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InvokeInferenceRouterAsyncRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
