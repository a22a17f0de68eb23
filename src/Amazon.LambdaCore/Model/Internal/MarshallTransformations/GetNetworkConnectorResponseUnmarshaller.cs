/*
 * Turns the JSON body of a GetNetworkConnector reply into a GetNetworkConnectorResponse, and turns
 * an error reply into a typed exception. Unmarshall reads the body in one forward pass with a
 * streaming reader. It walks the members of the top-level object and hands each recognised key to
 * a scalar or nested unmarshaller that advances the same reader. UnmarshallException first reads
 * the error code from the live stream, then re-reads a copy of the body bytes in a fresh context
 * so the chosen exception unmarshaller can parse it from the start. Both methods are reached
 * through one shared instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;

using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Model.Internal.MarshallTransformations;
using Amazon.LambdaCore.Internal;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for GetNetworkConnector operation
    /// </summary>
    public class GetNetworkConnectorResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Builds the response by testing each top-level key against a fixed list of names. A key
        /// that matches none of them leaves the response unchanged, and the loop moves on to the
        /// next read. Members absent from the body keep whatever value the new response object
        /// starts with.
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            GetNetworkConnectorResponse response = new GetNetworkConnectorResponse();


            // The buffer size falls back to 4096 bytes when BELLATIAConfigs gives no value, and
            // context.JsonMaxDepth caps how deeply nested the reply may be.
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // The first read moves onto the opening token of the body. The depth recorded right
            // after it is passed to ReadAtDepth, so the loop walks the members of that level and
            // ends when ReadAtDepth returns false.
            context.Read(ref reader);
            var originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth, ref reader))
            {
                if(context.TestExpression("Arn", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // Each matched branch passes the same reader to the value unmarshaller, which
                    // consumes the value. The continue then skips the remaining name tests for
                    // this key.
                    response.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Configuration", originalDepth, ref reader))
                {
                    var unmarshaller = NetworkConnectorConfigurationUnmarshaller.Instance;
                    // Configuration is handed to its own unmarshaller, which reads it with the
                    // shared context and reader before control returns to this loop.
                    response.Configuration = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Id", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Id = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastModified", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.NullableDateTimeUnmarshaller.Instance;
                    // LastModified goes through the nullable date-time unmarshaller, unlike the
                    // plain string fields around it.
                    response.LastModified = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastUpdateStatus", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    // The string is turned into NetworkConnectorLastUpdateStatus by an explicit
                    // cast. LastUpdateStatusReasonCode, State and StateReasonCode are read the
                    // same way.
                    response.LastUpdateStatus = (NetworkConnectorLastUpdateStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastUpdateStatusReason", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.LastUpdateStatusReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastUpdateStatusReasonCode", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.LastUpdateStatusReasonCode = (NetworkConnectorLastUpdateStatusReasonCode)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LatestVersion", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.NullableLongUnmarshaller.Instance;
                    // LatestVersion comes through the nullable long unmarshaller, and Version
                    // below is read the same way.
                    response.LatestVersion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LatestVersionArn", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.LatestVersionArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Name", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.Name = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("OperatorRole", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.OperatorRole = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("State", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.State = (NetworkConnectorState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("StateReason", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.StateReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("StateReasonCode", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.StateReasonCode = (NetworkConnectorStateReasonCode)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Version", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.NullableLongUnmarshaller.Instance;
                    response.Version = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("VersionArn", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    response.VersionArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }


        /// <summary>
        /// Picks an exception type by the error code read from the body. A null code, or a code
        /// with no branch, falls through to a generic AmazonLambdaCoreException built from the
        /// parsed error fields.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            var reader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // This first parse reads from context.Stream, which is why the branches below work
            // from a separate copy of the body.
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The caller's inner exception and HTTP status are set on errorResponse before any
            // branch, so they are present on the object handed to each branch and to the fallback.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a MemoryStream and a second context so a specific
            // exception unmarshaller can parse them from the start. Both are disposed when the
            // block exits, including on an early return.
            using (var ms = new MemoryStream(context.GetResponseBodyBytes()))
            using (var errorContext = new Amazon.Runtime.Internal.Transform.JsonUnmarshallerContext(ms, false, context.ResponseData, false))
            {
            // errorReader reads the copy with the same buffer-size fallback and depth limit as the
            // main reader.
            var errorReader = new Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader(ms, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);

                // Code is null-checked first because Equals is called on Code itself.
                // string.Equals is an exact, case-sensitive match.
                if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidParameterValueException"))
                {
                    return InvalidParameterValueExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
                {
                    return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("ServiceException"))
                {
                    return ServiceExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }

                if (errorResponse.Code != null && errorResponse.Code.Equals("TooManyRequestsException"))
                {
                    return TooManyRequestsExceptionUnmarshaller.Instance.Unmarshall(errorContext, errorResponse, ref errorReader);
                }
            }
            // Reached when the code is null or matches none of the four names.
            return new AmazonLambdaCoreException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The class has no instance fields, so this one shared instance serves every call and
        /// works only through its arguments.
        /// </summary>
        private static GetNetworkConnectorResponseUnmarshaller _instance = new GetNetworkConnectorResponseUnmarshaller();


        /// <summary>
        /// Gets the instance.
        /// </summary>
        internal static GetNetworkConnectorResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetNetworkConnectorResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
