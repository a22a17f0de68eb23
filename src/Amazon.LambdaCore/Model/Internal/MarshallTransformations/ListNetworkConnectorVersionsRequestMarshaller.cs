/*
 * Builds the HTTP request that lists the versions of one network connector. It is a GET whose path
 * carries the connector identifier and whose query string holds only the paging and filter values
 * the caller set. The untyped Marshall overload casts its input and forwards it to the typed one.
 * GetInstance hands out one shared marshaller, which keeps no per-call state.
 */
using System;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ListNetworkConnectorVersions Request Marshaller
    /// </summary>
    public class ListNetworkConnectorVersionsRequestMarshaller :  IMarshaller<IRequest,ListNetworkConnectorVersionsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshall the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The cast throws InvalidCastException for a request of any other type, so only
            // ListNetworkConnectorVersionsRequest objects may reach this overload.
            return this.Marshall((ListNetworkConnectorVersionsRequest)input);
        }

        public IRequest Marshall(ListNetworkConnectorVersionsRequest publicRequest)
        {

            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["Content-Type"] = "application/json";
            request.HttpMethod = "GET";


            // The identifier fills the single {Identifier} segment of the path, while the optional
            // values go into Parameters rather than the path.
            string uriResourcePath = "/2026-01-01/network-connectors/{Identifier}/versions".Replace("{Identifier}", StringUtils.FromString(publicRequest.Identifier));
            // Each optional value is added only when it is set, so an unset Marker, MaxItems or
            // State sends no parameter at all rather than an empty one.
            if (publicRequest.IsSetMarker())
            {
                request.Parameters.Add("Marker", StringUtils.FromString(publicRequest.Marker));
            }
            if (publicRequest.IsSetMaxItems())
            {
                request.Parameters.Add("MaxItems", StringUtils.FromInt(publicRequest.MaxItems.Value));
            }
            if (publicRequest.IsSetState())
            {
                request.Parameters.Add("State", StringUtils.FromString(publicRequest.State));
            }
            request.ResourcePath = uriResourcePath;

            return request;
        }
        
        
        private static ListNetworkConnectorVersionsRequestMarshaller _instance = new ListNetworkConnectorVersionsRequestMarshaller();        

        internal static ListNetworkConnectorVersionsRequestMarshaller GetInstance()
        {
            return _instance;
        }

    }
}
