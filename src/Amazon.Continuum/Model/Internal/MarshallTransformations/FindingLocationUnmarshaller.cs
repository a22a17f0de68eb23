/*
 * Reads the location of a finding from a JSON object into a FindingLocation: filePath as a string,
 * and startLine and endLine as nullable integers. An empty response or a JSON null gives null.
 * Otherwise members at the object's depth are matched by name and assigned. Unknown members are
 * skipped, and missing ones stay null. The code does not compare startLine with endLine; both are
 * copied exactly as received.
 */
using System;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.Continuum;
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for FindingLocation Object
    /// </summary>  
    public class FindingLocationUnmarshaller : IJsonUnmarshaller<FindingLocation, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public FindingLocation Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            FindingLocation unmarshalledObject = new FindingLocation();
            // An empty response gives null, so a caller cannot assume a location object is
            // present.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A JSON null location also gives null.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            var targetDepth = context.CurrentDepth;
            // Members are read only at the object's own depth, which bounds the loop to this one
            // location.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("endLine", targetDepth, ref reader))
                {
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    // If endLine is missing, EndLine stays null rather than becoming 0, so the
                    // IsSet check can tell "no value" from line zero.
                    unmarshalledObject.EndLine = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("filePath", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FilePath = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("startLine", targetDepth, ref reader))
                {
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    // For example, {"filePath":"a.cs","startLine":3,"endLine":7} yields FilePath
                    // "a.cs", StartLine 3 and EndLine 7.
                    unmarshalledObject.StartLine = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// The class has no instance fields, so this single instance is shared across calls.
        /// </summary>
        private static FindingLocationUnmarshaller _instance = new FindingLocationUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FindingLocationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
