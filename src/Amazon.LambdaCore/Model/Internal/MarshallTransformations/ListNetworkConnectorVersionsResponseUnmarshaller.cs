using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.Json;
using System.Text.Encodings.Web;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ListNetworkConnectorVersions operation
    /// </summary>  
    public class ListNetworkConnectorVersionsResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            ListNetworkConnectorVersionsResponse response = new ListNetworkConnectorVersionsResponse();
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            context.Read(ref reader);
            int originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth, ref reader))
            {

            // The list is built only when the field is present. Otherwise the property keeps its
            // constructor default, which is an empty list or null depending on
            // BELLATIAConfigs.InitializeCollections.
            if (context.TestExpression("NetworkConnectorVersions", originalDepth, ref reader))
            {
                response.NetworkConnectorVersions = new JsonListUnmarshaller<NetworkConnectorVersionSummary, NetworkConnectorVersionSummaryUnmarshaller>(NetworkConnectorVersionSummaryUnmarshaller.Instance).Unmarshall(context, ref reader);
                continue;
            }
            // NextMarker stays null when absent, and the paginator treats that as the last page.
            if (context.TestExpression("NextMarker", originalDepth, ref reader))
            {
                response.NextMarker = StringUnmarshaller.Instance.Unmarshall(context, ref reader);
                continue;
            }
            }

          return response;
        }

        /// <summary>
        /// An error response becomes the service's base exception, with the code, message and
        /// request id of the error body.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            return new AmazonLambdaCoreException(errorResponse.Message, innerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, statusCode);
        }

        /// <summary>
        /// Get the IUnmarshaller instance.
        /// </summary>
        public static ListNetworkConnectorVersionsResponseUnmarshaller Instance = new ListNetworkConnectorVersionsResponseUnmarshaller();
    }
}
