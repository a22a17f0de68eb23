/*
 * Turns one JSON object from a service response into a CodeScanSummary in a single forward pass
 * over a streaming UTF-8 reader. The first Read moves the reader onto the object's opening token.
 * Each recognised property name then picks a scalar unmarshaller, and its result is stored on the
 * new object. The unmarshaller keeps no per-call state, so one shared instance serves every
 * caller.
 */
using System.Text.Json;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CodeScanSummary Unmarshaller
    /// </summary>
    public class CodeScanSummaryUnmarshaller : IJsonUnmarshaller<CodeScanSummary, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public CodeScanSummary Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            CodeScanSummary unmarshalledObject = new CodeScanSummary();
            // An empty response body yields null rather than an object with every field unset.
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            // A JSON null where the object should be also yields null; any other token means the
            // reader now sits on the object's start.
            if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            // Depth of the object's opening token. ReadAtDepth keeps returning true only while
            // tokens still belong to this object, so the loop stops at its closing brace.
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Each branch tests one property name. On a match, the type-specific unmarshaller
                // reads the value and continue skips the remaining tests. Tokens matching no
                // branch are read past without being stored.
                if (context.TestExpression("completedAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CompletedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("failureMessage", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FailureMessage = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("failureStage", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FailureStage = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("origin", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Origin = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("scanRunId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ScanRunId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Status = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // Returned even when nothing matched: for {} all seven fields are left at their
            // defaults.
            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CodeScanSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Created once when the type is initialised; Instance hands out this same object every
        /// time.
        /// </summary>
        private static CodeScanSummaryUnmarshaller _instance = new CodeScanSummaryUnmarshaller();
}
}
