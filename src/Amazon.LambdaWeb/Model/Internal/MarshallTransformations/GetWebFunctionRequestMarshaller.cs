/*
 * Builds the HTTP GET request that fetches one web function by name, rejecting a request whose
 * FunctionName is unset before the path is formed. The untyped Marshall overload casts to
 * GetWebFunctionRequest and delegates to the typed one. One shared instance is returned by
 * Instance and GetInstance.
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
    /// GetWebFunction Request Marshaller
    /// </summary>       
    public class GetWebFunctionRequestMarshaller : IMarshaller<IRequest, GetWebFunctionRequest>, 
        IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Passing any other request type throws InvalidCastException at this cast.
            return this.Marshall((GetWebFunctionRequest)input);
        }
        
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(GetWebFunctionRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaWeb");
            // The {functionName} placeholder must exactly match the key given to AddPathResource
            // below. The version segment must agree with the x-amz-api-version header.
            string uriResourcePath = "/2025-03-07/web-functions/{functionName}";
            request.Headers["x-amz-api-version"] = "2025-03-07";
            request.HttpMethod = "GET";
            String functionName = null;
            functionName = publicRequest.FunctionName;
            // The check uses IsSetFunctionName rather than the value read above, so the exception
            // is thrown before any path value is recorded.
            if(!publicRequest.IsSetFunctionName()) {
                throw new AmazonLambdaWebException("Request object does not have required field FunctionName set");
            }
            request.AddPathResource("{functionName}", StringUtils.FromString(functionName));
            request.ResourcePath = uriResourcePath;

            return request;
        }

        /// <summary>
        /// A readonly static instance, created once; the marshaller keeps no per-request state.
        /// </summary>
        private static readonly GetWebFunctionRequestMarshaller _instance = new GetWebFunctionRequestMarshaller();

        /// <summary>
        /// Get the singleton.
        /// </summary>
        public static GetWebFunctionRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary> 
        internal static GetWebFunctionRequestMarshaller GetInstance()
        {
            return _instance;
        }
    }
}
