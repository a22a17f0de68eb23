/*
 * Reads one JSON object from a streaming UTF-8 reader into a NetworkConnectorSummary, returning
 * null when the response is empty or the value is JSON null. The method walks the object's
 * properties one at a time at a fixed depth and hands each recognised name to a shared scalar
 * unmarshaller, so string, date and long values and the state and type codes land on the matching
 * model properties. One shared instance is reached through Instance.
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
    /// Response Unmarshaller for NetworkConnectorSummary Object
    /// </summary>
    public class NetworkConnectorSummaryUnmarshaller : IJsonUnmarshaller<NetworkConnectorSummary, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public NetworkConnectorSummary Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Created before the empty and null checks; on either of those paths it is dropped and
            // null is returned instead.
            NetworkConnectorSummary unmarshalledObject = new NetworkConnectorSummary();
            if (context.IsEmptyResponse)
                return null;
            // Moves onto the first token of the value, which has to happen before the null test
            // and before the depth is taken.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // Kept fixed for the whole loop: ReadAtDepth keeps returning true while tokens of the
            // object opened here remain and false once it closes, and each TestExpression compares
            // names at this depth.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Each branch checks whether the current token is the named property, reads its
                // value and continues; a name matching none of the eight sets nothing. For example
                // {"Name":"a","LatestVersion":3} sets Name to "a" and LatestVersion to 3 and
                // leaves the other six unset.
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
                if (context.TestExpression("LatestVersion", targetDepth, ref reader))
                {
                    var unmarshaller = NullableLongUnmarshaller.Instance;
                    unmarshalledObject.LatestVersion = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LatestVersionArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.LatestVersionArn = unmarshaller.Unmarshall(context, ref reader);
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
                    // State and Type arrive as strings and become their model types through each
                    // type's explicit conversion from string.
                    unmarshalledObject.State = (NetworkConnectorState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Type", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Type = (NetworkConnectorType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Built once when the type is first used; the class has no other fields, so this single
        /// instance serves every caller.
        /// </summary>
        private static NetworkConnectorSummaryUnmarshaller _instance = new NetworkConnectorSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static NetworkConnectorSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
