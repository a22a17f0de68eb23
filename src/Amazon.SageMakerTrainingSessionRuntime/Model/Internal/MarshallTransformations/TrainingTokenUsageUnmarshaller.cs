using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for TrainingTokenUsage Object
    /// </summary>
    public class TrainingTokenUsageUnmarshaller : IJsonUnmarshaller<TrainingTokenUsage, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public TrainingTokenUsage Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            TrainingTokenUsage unmarshalledObject = new TrainingTokenUsage();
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

        private static TrainingTokenUsageUnmarshaller _instance = new TrainingTokenUsageUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static TrainingTokenUsageUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
