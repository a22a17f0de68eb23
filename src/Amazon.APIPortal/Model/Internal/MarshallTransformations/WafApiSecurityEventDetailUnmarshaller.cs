/*
 * Turns a JSON value from a service response into a WafApiSecurityEventDetail object, returning
 * null for an empty response or a JSON null. For any other value it steps over the tokens without
 * assigning anything, so the returned object has no properties set. One shared instance, reached
 * through Instance, is used by all callers.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.APIPortal.Model;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for WafApiSecurityEventDetail Object
    /// </summary>
    public class WafApiSecurityEventDetailUnmarshaller : IJsonUnmarshaller<WafApiSecurityEventDetail, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public WafApiSecurityEventDetail Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            WafApiSecurityEventDetail unmarshalledObject = new WafApiSecurityEventDetail();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // The first token read decides this: a JSON null maps to null, not to an empty object.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            // The loop body is empty, so each token is skipped, and reading stops once ReadAtDepth
            // at the starting depth returns false.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// A single instance is created once and reused, since the class holds no per-call state.
        /// </summary>
        private static WafApiSecurityEventDetailUnmarshaller _instance = new WafApiSecurityEventDetailUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static WafApiSecurityEventDetailUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
