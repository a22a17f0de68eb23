/*
 * Reads one JSON object into a RuntimeInfo, or returns null for an empty response or a JSON null.
 * It steps onto the object, fixes its depth and loops over the properties at that depth, sending
 * each known name to a shared unmarshaller: strings for identity, text and timestamp fields,
 * RuntimeReleaseLifecycleUnmarshaller for the nested lifecycle object, and a string cast to
 * RuntimeState for the state.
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
    /// Response Unmarshaller for RuntimeInfo Object
    /// </summary>
    public class RuntimeInfoUnmarshaller : IJsonUnmarshaller<RuntimeInfo, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public RuntimeInfo Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            // Allocated before the checks; on an empty response or a null value it is discarded
            // and null returned.
            RuntimeInfo unmarshalledObject = new RuntimeInfo();
            if (context.IsEmptyResponse)
                return null;
            // Steps onto the value's first token so the null test and CurrentDepth below refer to
            // this object.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // ReadAtDepth returns true while tokens of the object opened at this depth remain and
            // false once it closes, which ends the loop.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Nine names are tested in order; a match reads the value and continues, and a
                // name matching none of them is ignored. For {"Name":"a","LicenseInfo":"b"} only
                // Name and LicenseInfo are set.
                if (context.TestExpression("Arn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Arn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Created", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Created = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Description", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Description = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LastModified", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Created, LastModified and PendingDeletionAt are stored as the strings found
                    // in the JSON, not parsed into dates.
                    unmarshalledObject.LastModified = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("LicenseInfo", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.LicenseInfo = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("Name", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Name = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("PendingDeletionAt", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.PendingDeletionAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("ReleaseLifecycle", targetDepth, ref reader))
                {
                    var unmarshaller = RuntimeReleaseLifecycleUnmarshaller.Instance;
                    // The nested lifecycle object is read by its own unmarshaller, which may
                    // return null when the property's value is JSON null.
                    unmarshalledObject.ReleaseLifecycle = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("State", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The state string becomes a RuntimeState through an explicit cast.
                    unmarshalledObject.State = (RuntimeState)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// Built once on first use; the class has no other state, so every caller shares it.
        /// </summary>
        private static RuntimeInfoUnmarshaller _instance = new RuntimeInfoUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static RuntimeInfoUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
