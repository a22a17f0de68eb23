/*
 * Builds the HTTP GET request that lists network connectors. It uses a fixed path with no
 * identifier segment and a query string made only of the paging and filter values the caller set.
 * The untyped Marshall overload casts its input and forwards it to the typed one. GetInstance
 * returns one shared marshaller with no per-call state.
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
    /// ListNetworkConnectors Request Marshaller
    /// </summary>
    public class ListNetworkConnectorsRequestMarshaller :  IMarshaller<IRequest,ListNetworkConnectorsRequest> , IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshall the request object to the HTTP request.
        /// </summary>  
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // A request of any other type makes this cast throw InvalidCastException.
            return this.Marshall((ListNetworkConnectorsRequest)input);
        }

        public IRequest Marshall(ListNetworkConnectorsRequest publicRequest)
        {

            IRequest request = new DefaultRequest(publicRequest, "Amazon.LambdaCore");
            request.Headers["Content-Type"] = "application/json";
            request.HttpMethod = "GET";


            string uriResourcePath = "/2026-01-01/network-connectors";
            if (publicRequest.IsSetMarker())
            {
                request.Parameters.Add("Marker", StringUtils.FromString(publicRequest.Marker));
            }
            // The count is read through .Value only after HasValue is confirmed, so a null
            // MaxItems adds no parameter instead of throwing.
            if (publicRequest.IsSetMaxItems())
            {
                request.Parameters.Add("MaxItems", StringUtils.FromInt(publicRequest.MaxItems.Value));
            }
            if (publicRequest.IsSetState())
            {
                request.Parameters.Add("State", StringUtils.FromString(publicRequest.State));
            }
            // With no optional value set, the request goes out as the bare path with an empty
            // query string.
            request.ResourcePath = uriResourcePath;

            return request;
        }
        
        
        private static ListNetworkConnectorsRequestMarshaller _instance = new ListNetworkConnectorsRequestMarshaller();        

        internal static ListNetworkConnectorsRequestMarshaller GetInstance()
        {
            return _instance;
        }

    }
}
