using System;
using System.Collections.Generic;
using System.Text;
using System.Text.Json;
using System.Text.Encodings.Web;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Telemetry.Tracing;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListNetworkConnectors operation
    /// </summary>  
    public class ListNetworkConnectorsResponseUnmarshaller : IUnmarshaller<ListNetworkConnectorsResponse, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ListNetworkConnectorsResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // An error response is turned into the service exception and thrown, so no partly
            // filled response is returned.
            if (context.IsException)
            {
                throw ExceptionUnmarshaller.Instance.Unmarshall(context) as System.Exception;
            }

            ListNetworkConnectorsResponse response = new ListNetworkConnectorsResponse();


            // The list is built only when the field is present. Otherwise the property keeps its
            // constructor default, an empty list or null.
            if (context.TestExpression("NetworkConnectors", 0))
            {
                response.NetworkConnectors = new List<NetworkConnectorSummary>();
                // Elements sit one level below the array, and the loop ends when ReadAtDepth
                // leaves that level.
                int targetDepth = context.CurrentDepth + 1;
                while (context.ReadAtDepth(targetDepth))
                {
                    NetworkConnectorSummary unmarshalledObject = NetworkConnectorSummaryUnmarshaller.Instance.Unmarshall(context);
                    response.NetworkConnectors.Add(unmarshalledObject);
                }

            }

            // A missing NextMarker leaves null, which ends pagination.
            if (context.TestExpression("NextMarker", 1))
            {
                response.NextMarker = context.GetString();
            }

          return response;
        }

        /// <summary>
        /// Get the IUnmarshaller instance.
        /// </summary>
        public static ListNetworkConnectorsResponseUnmarshaller Instance = new ListNetworkConnectorsResponseUnmarshaller();
    }
}
