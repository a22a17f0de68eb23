/*
 * Turns an error response body into a ConflictException. The exception is seeded from the already
 * parsed ErrorResponse, and resourceId and resourceType are then added from the JSON. The
 * one-argument overload passes a new ErrorResponse, so that exception starts from that object's
 * defaults. Members other than the two named keys are passed over.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ConflictException Object
    /// </summary>
    public class ConflictExceptionUnmarshaller : IJsonErrorResponseUnmarshaller<ConflictException, JsonUnmarshallerContext>
    {
        public ConflictException Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            return Unmarshall(context, new ErrorResponse(), ref reader);
        }

        public ConflictException Unmarshall(JsonUnmarshallerContext context, ErrorResponse errorResponse, ref StreamingUtf8JsonReader reader)
        {           
            // Message, inner exception, type, code, request ID and status code all come from
            // errorResponse, so parsing the body below only adds the two resource fields.
            var unmarshalledObject = new ConflictException(errorResponse.Message, errorResponse.InnerException,
                errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);

            // An empty body stops here and returns the exception with only the errorResponse
            // fields, so no read is attempted on a stream with no bytes.
            if (context.Stream.Length == 0) return unmarshalledObject;
            context.Read(ref reader);

            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {

                if (context.TestExpression("resourceId", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ResourceId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("resourceType", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ResourceType = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ConflictExceptionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly ConflictExceptionUnmarshaller _instance = new ConflictExceptionUnmarshaller();        
    }
}
