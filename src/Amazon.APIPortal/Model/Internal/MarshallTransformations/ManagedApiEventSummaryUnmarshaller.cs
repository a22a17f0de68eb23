/*
 * Reads one JSON object into a ManagedApiEventSummary. Timestamps go through
 * NullableDateTimeUnmarshaller, ids are read as strings, and eventType and status are read as
 * strings and cast to EventType and EventStatus. wafApiSecurityEventDetail is parsed by its own
 * unmarshaller on the same reader. An empty response or a JSON null yields null, and a key with no
 * matching test is skipped without setting anything.
 */
using System;
using System.Text.Json;
using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ManagedApiEventSummary Object
    /// </summary>  
    public class ManagedApiEventSummaryUnmarshaller : IJsonUnmarshaller<ManagedApiEventSummary, JsonUnmarshallerContext>
    {
        public ManagedApiEventSummary Unmarshall(JsonUnmarshallerContext context, ref Amazon.Runtime.Internal.Util.StreamingUtf8JsonReader reader)
        {
            ManagedApiEventSummary unmarshalledObject = new ManagedApiEventSummary();
            // No token has been read yet, so an empty response returns null and leaves the reader
            // untouched.
            if (context.IsEmptyResponse)
                return null;

            // This read consumes the value's first token. A literal null returns null; otherwise
            // the depth of that token bounds the loop below.
            context.Read(ref reader);
            if (context.CurrentTokenType == System.Text.Json.JsonTokenType.Null)
                return null;
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("endedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.EndedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("eventId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.EventId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("eventType", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The raw string is turned into EventType by an explicit cast, so the value is
                    // passed on as read rather than checked against known values here.
                    unmarshalledObject.EventType = (EventType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("startedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.StartedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Status = (EventStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("wafApiSecurityEventDetail", currentDepth, ref reader))
                {
                    // The nested unmarshaller shares this context and reader, so when it returns
                    // the loop resumes with the next key of this object.
                    var unmarshaller = WafApiSecurityEventDetailUnmarshaller.Instance;
                    unmarshalledObject.WafApiSecurityEventDetail = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Single shared instance, created at type initialisation and returned by Instance.
        /// </summary>
        private static ManagedApiEventSummaryUnmarshaller _instance = new ManagedApiEventSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ManagedApiEventSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
