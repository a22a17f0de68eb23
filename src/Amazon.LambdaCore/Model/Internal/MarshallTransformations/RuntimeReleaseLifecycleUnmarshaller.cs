/*
 * Reads the nested lifecycle JSON object into a RuntimeReleaseLifecycle;
 * RuntimeAliasInfoUnmarshaller and RuntimeInfoUnmarshaller in this document call it for their
 * ReleaseLifecycle property. It returns null for an empty response or a JSON null, and otherwise
 * fills three date properties as strings and the release state by explicit conversion.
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
    /// Response Unmarshaller for RuntimeReleaseLifecycle Object
    /// </summary>
    public class RuntimeReleaseLifecycleUnmarshaller : IJsonUnmarshaller<RuntimeReleaseLifecycle, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public RuntimeReleaseLifecycle Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Allocated before the checks; dropped when either of them returns null.
            RuntimeReleaseLifecycle unmarshalledObject = new RuntimeReleaseLifecycle();
            if (context.IsEmptyResponse)
                return null;
            // Steps onto the value's first token, which for a nested call is the value of the
            // ReleaseLifecycle property; the null test follows because only then is that token
            // current.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // This depth belongs to the nested object, so the loop ends when that object closes
            // and control returns to the caller's loop.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Four names are tested; for example {"DeprecationDate":"d"} sets DeprecationDate
                // to "d" and leaves the two block dates and ReleaseState unset.
                if (context.TestExpression("DeprecationDate", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.DeprecationDate = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("FunctionCreateBlockDate", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FunctionCreateBlockDate = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("FunctionUpdateBlockDate", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FunctionUpdateBlockDate = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("ReleaseState", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ReleaseState = (RuntimeReleaseState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Created once on first use and shared by every caller, including both parent
        /// unmarshallers.
        /// </summary>
        private static RuntimeReleaseLifecycleUnmarshaller _instance = new RuntimeReleaseLifecycleUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RuntimeReleaseLifecycleUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
