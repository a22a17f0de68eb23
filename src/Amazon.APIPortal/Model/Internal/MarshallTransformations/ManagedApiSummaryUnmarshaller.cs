/*
 * Reads one JSON object into a ManagedApiSummary. The apiSignature sub-object is delegated to
 * ApiSignatureUnmarshaller, createdAt and updatedAt become nullable timestamps, and managedApiArn
 * and managedApiId are read as strings. The method returns null for an empty response or a JSON
 * null, and ignores keys it does not test for.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ManagedApiSummary Object
    /// </summary>  
    public class ManagedApiSummaryUnmarshaller : IJsonUnmarshaller<ManagedApiSummary, JsonUnmarshallerContext>
    {
        public ManagedApiSummary Unmarshall(JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            ManagedApiSummary unmarshalledObject = new ManagedApiSummary();
            // Returns null before touching the reader when the response is empty.
            if (context.IsEmptyResponse)
                return null;

            // The first token read here decides the outcome: null returns null, and otherwise its
            // depth limits the key loop.
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
                return null;
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("apiSignature", currentDepth, ref reader))
                {
                    // ApiSignatureUnmarshaller reads the whole nested value from the same reader,
                    // so parsing continues at the next sibling key afterwards.
                    var unmarshaller = ApiSignatureUnmarshaller.Instance;
                    unmarshalledObject.ApiSignature = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("createdAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("managedApiArn", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The ARN and the id are separate keys, each stored as the string that was
                    // read.
                    unmarshalledObject.ManagedApiArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("managedApiId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ManagedApiId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        private static ManagedApiSummaryUnmarshaller _instance = new ManagedApiSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ManagedApiSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
