/*
 * Reads the JSON body of a DeleteNetworkConnector reply into a DeleteNetworkConnectorResponse, and
 * maps error replies to typed exceptions. Unmarshall walks the top-level object once, matches each
 * property name and hands the value to a reader suited to its type. UnmarshallException first
 * parses the common error fields from the live stream. It then reparses a fresh in-memory copy of
 * the body so that the chosen exception unmarshaller can read its own fields from the beginning.
 */
using System.Collections.Generic;


using System;
using System.IO;
using System.Net;

using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Linq;
using System.Text.Json;
namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DeleteNetworkConnector operation
    /// </summary>  
    public class DeleteNetworkConnectorResponseUnmarshaller : JsonResponseUnmarshaller
    {
        /// <summary>
        /// Unmarshall the response from the service to the response class.
        /// </summary>  
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context)
        {
            
            DeleteNetworkConnectorResponse response = new DeleteNetworkConnectorResponse();

// The buffer size comes from BELLATIAConfigs when it has a value and falls back to 4096 bytes
// otherwise. JsonMaxDepth is passed on so the reader limits how deeply the body may nest.
var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(  4096), context.JsonMaxDepth);
// This first Read moves onto the body's opening token, so the depth captured next is that of the
// top-level object.
context.Read(ref reader);

// originalDepth ties the loop to direct properties of the top-level object. Nested values such as
// Configuration are consumed by their own unmarshaller rather than by this loop.
int originalDepth = context.CurrentDepth;
while(context.ReadAtDepth(originalDepth, ref reader))
{

            // Each matched branch ends in continue, so a property is handled by at most one
            // branch. A property name that none of the tests match leaves the response unchanged.
            if (context.TestExpression("Arn", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                response.Arn = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("Configuration", originalDepth, ref reader))
            {
                // Configuration is a nested object, so a dedicated unmarshaller reads it as a
                // whole and returns the built value.
                var unmarshaller = NetworkConnectorConfigurationUnmarshaller.Instance;
                response.Configuration = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("Id", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                response.Id = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("Name", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                response.Name = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("OperatorRole", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                response.OperatorRole = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("State", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                // The text read from the body is turned into a NetworkConnectorState by an
                // explicit cast rather than by parsing.
                response.State = (NetworkConnectorState)unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("Version", originalDepth, ref reader))
            {
                // Version is numeric in the body, so it uses the long reader rather than the
                // string reader used for the other scalar fields.
                var unmarshaller = NullableLongUnmarshaller.Instance;
                response.Version = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
            if (context.TestExpression("VersionArn", originalDepth, ref reader))
            {
                var unmarshaller = StringUnmarshaller.Instance;
                response.VersionArn = unmarshaller.Unmarshall(context, ref reader);
                continue;
            }
}



            // Any property missing from the body leaves its field at the default. For example, a
            // body of {} yields a response with nothing set.
            return response;
        }

        /// <summary>
        /// Unmarshaller error response to exception.
        /// </summary>  
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, HttpStatusCode statusCode)
        {
            // This reader over context.Stream pulls only the common error fields: code, message,
            // type and request id.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(  4096), context.JsonMaxDepth);
            ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The caller's exception and the HTTP status are stored on errorResponse. Every branch
            // below, and the generic fallback, can then pass them on.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // The body bytes are wrapped in a new MemoryStream because the reader above has
            // already advanced through context.Stream. The typed exception unmarshaller therefore
            // gets the body from its first byte. The stream is disposed when the method returns.
            using var innerContextStream = new MemoryStream(context.GetResponseBodyBytes());

            // The inner context passes on the original ResponseData, so the typed exception sees
            // the same response metadata as the outer context.
            using(var innerContext = new JsonUnmarshallerContext(innerContextStream, false, context.ResponseData))
            {
                var innerReader = new StreamingUtf8JsonReader(innerContextStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(  4096), context.JsonMaxDepth);

            // Codes are compared with exact, case-sensitive equality. The null check sends a body
            // without a code straight to the generic fallback instead of throwing here.
            if (errorResponse.Code != null && errorResponse.Code.Equals("InvalidParameterValueException"))
            {
                return InvalidParameterValueExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceConflictException"))
            {
                return ResourceConflictExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
            {
                return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("ServiceException"))
            {
                return ServiceExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }

            if (errorResponse.Code != null && errorResponse.Code.Equals("TooManyRequestsException"))
            {
                return TooManyRequestsExceptionUnmarshaller.Instance.Unmarshall(innerContext, errorResponse, ref innerReader);
            }
            }
    // This line is reached when the code is null or matches none of the five names. The result is
    // a generic AmazonLambdaCoreException built from the parsed common fields.
    return new AmazonLambdaCoreException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }

        /// <summary>
        /// The only field of the class, so the single instance can be shared across calls.
        /// </summary>
        private static DeleteNetworkConnectorResponseUnmarshaller _instance = new DeleteNetworkConnectorResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        internal static DeleteNetworkConnectorResponseUnmarshaller GetInstance()
        {
            return _instance;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DeleteNetworkConnectorResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
