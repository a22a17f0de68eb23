/*
 * Reads one entry of a validation error's field list into a ValidationExceptionField. An entry is
 * a JSON object with "message" and "name" strings, and ValidationExceptionUnmarshaller applies
 * this reader to each element of that list.
 */
using System;
using System.Linq;
using System.Text.Json;

using Amazon.OpenSearchMemory.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ValidationExceptionField Object
    /// </summary>  
    public class ValidationExceptionFieldUnmarshaller : IJsonUnmarshaller<ValidationExceptionField, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public ValidationExceptionField Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ValidationExceptionField unmarshalledObject = new ValidationExceptionField();
            // An empty response or a JSON null gives null instead of an object.
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            // The depth of the entry's opening token bounds the loop to this entry's own
            // properties.
            int originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth, ref reader))
            {
                // Each known name fills its field. For example, {"name":"spaceId","message":"too
                // long"} sets both Name and Message, and unknown names are not assigned.
                if (context.TestExpression("message", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Message = unmarshaller.Unmarshall(context, ref reader) ;
                }
                if (context.TestExpression("name", originalDepth, ref reader))
                {
                    var unmarshaller = Amazon.Runtime.Internal.Transform.StringUnmarshaller.Instance;
                    unmarshalledObject.Name = unmarshaller.Unmarshall(context, ref reader) ;
                }
            }


            return unmarshalledObject;
        }

        /// <summary>
        /// The unmarshaller keeps no state, so one instance serves every list element.
        /// </summary>
        private static ValidationExceptionFieldUnmarshaller _instance = new ValidationExceptionFieldUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ValidationExceptionFieldUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
