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
    /// Response Unmarshaller for ListNetworkConnectorVersions operation
    /// </summary>  
    public class ListNetworkConnectorVersionsResponseUnmarshaller : IUnmarshaller<ListNetworkConnectorVersionsResponse, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ListNetworkConnectorVersionsResponse Unmarshall(JsonUnmarshallerContext context)
        {
            // An error response is turned into the service exception and thrown, so no partly
            // filled response is returned.
            if (context.IsException)
            {
                throw ExceptionUnmarshaller.Instance.Unmarshall(context) as System.Exception;
            }

            ListNetworkConnectorVersionsResponse response = new ListNetworkConnectorVersionsResponse();


            // The list is built only when the field is present. Otherwise the property keeps its
            // constructor default, which is an empty list or null depending on
            // BELLATIAConfigs.InitializeCollections.
            if (context.TestExpression("NetworkConnectorVersions", 0))
            {
                response.NetworkConnectorVersions = new List<NetworkConnectorVersionSummary>();
                // Elements sit one level below the array. ReadAtDepth returns false once the
                // reader leaves the array, which ends the loop.
                int targetDepth = context.CurrentDepth + 1;
                while (context.ReadAtDepth(targetDepth))
                {
                    NetworkConnectorVersionSummary unmarshalledObject = NetworkConnectorVersionSummaryUnmarshaller.Instance.Unmarshall(context);
                    response.NetworkConnectorVersions.Add(unmarshalledObject);
                }

            }

            // NextMarker stays null when absent, and the paginator treats that as the last page.
            if (context.TestExpression("NextMarker", 1))
            {
                response.NextMarker = context.GetString();
            }

          return response;
        }

        /// <summary>
        /// Get the IUnmarshaller instance.
        /// </summary>
        public static ListNetworkConnectorVersionsResponseUnmarshaller Instance = new ListNetworkConnectorVersionsResponseUnmarshaller();
    }
}
