/*
 * Builds the HTTP GET request for one endpoint of one web function, validating both required names
 * and mapping them onto the path template. The untyped Marshall overload casts and delegates to
 * the typed one. A single shared instance is exposed through Instance and GetInstance.
 */
using System;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Transform;
using Amazon.LambdaWeb.Model;
using Amazon.LambdaWeb.Model.Internal.MarshallTransformations;
using Amazon.LambdaWeb.Internal;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetWebFunctionEndpoint Request Marshaller
    /// </summary>       
    public class GetWebFunctionEndpointRequestMarshaller : IMarshaller<IRequest, GetWebFunctionEndpointRequest>, 
        IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // An input of any other request type throws InvalidCastException here.
            return this.Marshall((GetWebFunctionEndpointRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(GetWebFunctionEndpointRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaWeb");
            // The template keeps its braces. Each AddPathResource call below records a value under
            // the exact placeholder text, so renaming a placeholder here requires the same change
            // there.
            string uriResourcePath = "/2025-03-07/web-functions/{functionName}/endpoints/{endpointName}";
            // The header carries the same version segment as the path prefix, so the two must
            // change together.
            request.Headers["x-amz-api-version"] = "2025-03-07";
            request.HttpMethod = "GET";
            String endpointName = null;
            endpointName = publicRequest.EndpointName;
            // EndpointName is checked first, so a request missing both names fails with the
            // EndpointName message. The value read above goes unused when the check fails.
            if(!publicRequest.IsSetEndpointName()) {
                throw new AmazonLambdaWebException("Request object does not have required field EndpointName set");
            }
            request.AddPathResource("{endpointName}", StringUtils.FromString(endpointName));
            String functionName = null;
            functionName = publicRequest.FunctionName;
            if(!publicRequest.IsSetFunctionName()) {
                throw new AmazonLambdaWebException("Request object does not have required field FunctionName set");
            }
            request.AddPathResource("{functionName}", StringUtils.FromString(functionName));
            request.ResourcePath = uriResourcePath;

            return request;
        }

        /// <summary>
        /// The marshaller has no instance state, so the one readonly instance serves every call.
        /// </summary>
        private static readonly GetWebFunctionEndpointRequestMarshaller _instance = new GetWebFunctionEndpointRequestMarshaller();

        /// <summary>
        /// Get the singleton.
        /// </summary>
        public static GetWebFunctionEndpointRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        internal static GetWebFunctionEndpointRequestMarshaller GetInstance()
        {
            return _instance;
        }
    }
}
