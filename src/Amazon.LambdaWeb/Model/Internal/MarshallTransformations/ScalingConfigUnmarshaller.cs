using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaWeb.Model;

namespace Amazon.LambdaWeb.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ScalingConfig Object
    /// </summary>
    public class ScalingConfigUnmarshaller : IJsonUnmarshaller<ScalingConfig, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public ScalingConfig Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            ScalingConfig unmarshalledObject = new ScalingConfig();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        private static ScalingConfigUnmarshaller _instance = new ScalingConfigUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ScalingConfigUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
