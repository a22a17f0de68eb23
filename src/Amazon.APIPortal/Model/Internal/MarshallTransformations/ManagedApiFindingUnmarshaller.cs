/*
 * Reads one JSON object into a ManagedApiFinding. postureId is kept as a string, postureStatus and
 * reason are cast from strings to PostureStatus and FindingReason, and updatedAt is read as a
 * nullable timestamp. An empty response or a JSON null returns null instead of an object.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ManagedApiFinding Object
    /// </summary>  
    public class ManagedApiFindingUnmarshaller : IJsonUnmarshaller<ManagedApiFinding, JsonUnmarshallerContext>
    {
        public ManagedApiFinding Unmarshall(JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            ManagedApiFinding unmarshalledObject = new ManagedApiFinding();
            // Checked before any read, so an empty response returns null without advancing the
            // reader.
            if (context.IsEmptyResponse)
                return null;

            // Consumes the first token of the value; a JSON null ends here with a null result.
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
                return null;
            int currentDepth = context.CurrentDepth;
            // Each pass stops on a property at the object's own depth; names other than the four
            // below set nothing.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("postureId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.PostureId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("postureStatus", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The string is converted to PostureStatus by an explicit cast, and reason is
                    // handled the same way below with FindingReason.
                    unmarshalledObject.PostureStatus = (PostureStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("reason", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Reason = (FindingReason)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    // A JSON null timestamp can come through as null because the nullable date
                    // unmarshaller is used.
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        private static ManagedApiFindingUnmarshaller _instance = new ManagedApiFindingUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ManagedApiFindingUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
