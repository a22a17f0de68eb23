/*
 * Fills a FindingEvidence from a JSON object, reading file and snippet as strings and line as a
 * nullable integer. An empty response or a JSON null gives null. Otherwise each member at the
 * object's depth is matched by name and read by the unmarshaller for its type. Unmatched members
 * are skipped. A member that never appears leaves its property null, which is what the model's
 * IsSet checks test.
 */
using System;
using System.IO;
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
    /// Response Unmarshaller for FindingEvidence Object
    /// </summary>  
    public class FindingEvidenceUnmarshaller : IJsonUnmarshaller<FindingEvidence, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public FindingEvidence Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            FindingEvidence unmarshalledObject = new FindingEvidence();
            // An empty response gives null rather than an evidence object with nothing set.
            if (context.IsEmptyResponse) return null;

            context.Read(ref reader);
            // A JSON null for the evidence object is returned as null as well.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            var targetDepth = context.CurrentDepth;
            // The loop ends when the reader leaves this object, so nested or sibling data is not
            // consumed here.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("file", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.File = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("line", targetDepth, ref reader))
                {
                    // line goes through NullableIntUnmarshaller, not a string reader, to match the
                    // int? property. If the member is absent, Line stays null, which keeps
                    // IsSetLine false.
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    unmarshalledObject.Line = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("snippet", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Snippet = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// One shared, stateless instance serves every call.
        /// </summary>
        private static FindingEvidenceUnmarshaller _instance = new FindingEvidenceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static FindingEvidenceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
