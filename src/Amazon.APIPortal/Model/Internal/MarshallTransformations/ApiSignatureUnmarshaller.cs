/*
 * Builds an ApiSignature from the JSON object at the reader's current position. It matches each
 * property name found at the object's own depth to a field, and hands the value to a scalar
 * unmarshaller. It reads the same five property names that ApiSignatureMarshaller writes. The
 * singleton keeps no state of its own, so all reading state lives in the context and in the reader
 * passed by ref.
 */
using System;
using System.Text.Json;
using System.IO;
using Amazon.APIPortal.Model;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ApiSignature Object
    /// </summary>  
    public class ApiSignatureUnmarshaller : IJsonUnmarshaller<ApiSignature, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public ApiSignature Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new ApiSignature();
            // An empty response returns null, and the object allocated just above is discarded.
            if(context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            // A literal JSON null in place of the object also yields null, so callers must allow
            // for a missing signature.
            if (context.CurrentTokenType is JsonTokenType.Null)
                return null;

            // targetDepth is the depth of this object's opening brace. ReadAtDepth keeps returning
            // true while tokens inside the object remain and stops at its closing brace, so values
            // in nested objects are not taken for this object's properties.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // A property name that matches no branch sets no field. A name that appears twice
                // keeps the value read last, because each match overwrites the field.
                if (context.TestExpression("hostname", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Hostname = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("method", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Method = unmarshaller.Unmarshall(context, ref reader);;
                    continue;
                }
                if (context.TestExpression("path", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Path = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("port", targetDepth, ref reader))
                {
                    // Port is read as a nullable int, the same shape that ApiSignatureMarshaller
                    // unwraps before writing it as a number.
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    unmarshalledObject.Port = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("resourceArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ResourceArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // The returned object may have any subset of its five fields set, depending on which
            // properties the JSON held.
            return unmarshalledObject;
        }

        /// <summary>
        /// The instance is created once and shared. This is possible because Unmarshall keeps
        /// everything it needs in the context and the reader.
        /// </summary>
        private static ApiSignatureUnmarshaller _instance = new ApiSignatureUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ApiSignatureUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
