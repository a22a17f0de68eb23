/*
 * Reads one JSON object into a NetworkConnectorVersionSummary, or returns null for an empty
 * response or a JSON null value. It follows the same steps as the summary reader: read the first
 * token, take its depth, then loop over the object's properties at that depth, passing each known
 * name to a shared scalar unmarshaller. Besides identity and timestamp fields it captures a
 * version number, a version ARN and the state together with a reason text and a reason code.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for NetworkConnectorVersionSummary Object
    /// </summary>
    public class NetworkConnectorVersionSummaryUnmarshaller : IJsonUnmarshaller<NetworkConnectorVersionSummary, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public NetworkConnectorVersionSummary Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Allocated before the checks below; when either of them returns null this object is
            // discarded.
            NetworkConnectorVersionSummary unmarshalledObject = new NetworkConnectorVersionSummary();
            if (context.IsEmptyResponse)
                return null;
            // Advances to the value's first token so that the null test and CurrentDepth both see
            // the start of the object rather than whatever token came before it.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The loop runs while ReadAtDepth finds tokens belonging to the object opened at this
            // depth and stops when that object closes.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Nine property names are tested in turn; a match reads the value and skips the
                // remaining tests through continue, and a name matching none of them assigns
                // nothing. Given {"Version":2,"StateReason":"x"} the result has Version 2,
                // StateReason "x" and the other seven properties unset.
                if (context.TestExpression("Arn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Id", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Id = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastModified", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.LastModified = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Name", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Name = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("State", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // State and StateReasonCode come in as strings and are turned into their model
                    // types by explicit conversion, while StateReason below stays a plain string.
                    unmarshalledObject.State = (NetworkConnectorState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("StateReason", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.StateReason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("StateReasonCode", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.StateReasonCode = (NetworkConnectorStateReasonCode)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Version", targetDepth, ref reader))
                {
                    var unmarshaller = NullableLongUnmarshaller.Instance;
                    // Version is read as a nullable long, unlike the string-valued ARN fields
                    // around it.
                    unmarshalledObject.Version = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("VersionArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.VersionArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Created once on first use; the class holds no other state, so every caller shares this
        /// instance.
        /// </summary>
        private static NetworkConnectorVersionSummaryUnmarshaller _instance = new NetworkConnectorVersionSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static NetworkConnectorVersionSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
