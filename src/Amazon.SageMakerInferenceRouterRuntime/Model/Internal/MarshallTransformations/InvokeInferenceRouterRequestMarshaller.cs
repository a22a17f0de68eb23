/*
 * Turns a synchronous inference-router invocation request into an HTTP POST whose body is the
 * caller's stream. Either Marshall overload reaches the typed one. It sets fixed and optional
 * headers, checks and fills the two required path names, then attaches the body and its length.
 * One shared instance, created once, is returned by GetInstance and Instance.
 */
using System.Globalization;
using System.IO;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerInferenceRouterRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// InvokeInferenceRouter Request Marshaller
    /// </summary>
    public class InvokeInferenceRouterRequestMarshaller : IMarshaller<IRequest, InvokeInferenceRouterRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The explicit cast throws InvalidCastException for any other request type.
            return this.Marshall((InvokeInferenceRouterRequest)input);
        }

        /// <summary>
        /// Builds a POST whose body is the request's Body, sent as given; the other members travel
        /// in the path and in headers.
        /// </summary>
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(InvokeInferenceRouterRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.SageMakerInferenceRouterRuntime");
            // A default content type is set first so that a set ContentType, written below,
            // replaces it. With ContentType unset, the body goes as application/octet-stream.
            request.Headers["Content-Type"] = "application/octet-stream";
            request.Headers["x-amz-api-version"] = "2026-01-01";
            request.HttpMethod = "POST";

            if (publicRequest.IsSetAccept())
            {
                request.Headers["Accept"] = publicRequest.Accept;
            }
            if (publicRequest.IsSetContentType())
            {
                request.Headers["Content-Type"] = publicRequest.ContentType;
            }
            if (publicRequest.IsSetCustomAttributes())
            {
                request.Headers["X-Amzn-SageMaker-Custom-Attributes"] = publicRequest.CustomAttributes;
            }
            if (publicRequest.IsSetInferenceId())
            {
                request.Headers["X-Amzn-SageMaker-Inference-Id"] = publicRequest.InferenceId;
            }
            if (publicRequest.IsSetPrefixAwareId())
            {
                request.Headers["X-Amzn-SageMaker-Prefix-Aware-Id"] = publicRequest.PrefixAwareId;
            }
            // A missing required name throws after the headers are set but before any body is
            // attached.
            if (!publicRequest.IsSetInferenceRouterName())
                throw new AmazonSageMakerInferenceRouterRuntimeException("Request object does not have required field InferenceRouterName set");
            // Each name goes into the path slot whose key matches a brace token of the
            // ResourcePath set below.
            request.AddPathResource("{inferenceRouterName}", StringUtils.FromString(publicRequest.InferenceRouterName));
            if (!publicRequest.IsSetRoutingTargetName())
                throw new AmazonSageMakerInferenceRouterRuntimeException("Request object does not have required field RoutingTargetName set");
            request.AddPathResource("{routingTargetName}", StringUtils.FromString(publicRequest.RoutingTargetName));
            request.ResourcePath = "/inference-routers/{inferenceRouterName}/routing-targets/{routingTargetName}/invocations";

            // With no Body, an empty stream is sent, giving Content-Length "0".
            request.ContentStream = publicRequest.Body ?? new MemoryStream();
            // Rewinding a seekable stream makes the whole body go out from its start, matching the
            // Length taken next.
            if (request.ContentStream.CanSeek) request.ContentStream.Seek(0, SeekOrigin.Begin);
            // The invariant culture keeps the length as plain digits, e.g. a 2048-byte body gives
            // "2048".
            request.Headers["Content-Length"] = request.ContentStream.Length.ToString(CultureInfo.InvariantCulture);

            return request;
        }

        private static readonly InvokeInferenceRouterRequestMarshaller _instance = new InvokeInferenceRouterRequestMarshaller();

        internal static InvokeInferenceRouterRequestMarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static InvokeInferenceRouterRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
