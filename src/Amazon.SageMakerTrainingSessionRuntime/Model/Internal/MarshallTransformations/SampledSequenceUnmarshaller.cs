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
    /// Response Unmarshaller for SampledSequence Object
    /// </summary>
    public class SampledSequenceUnmarshaller : IJsonUnmarshaller<SampledSequence, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public SampledSequence Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SampledSequence unmarshalledObject = new SampledSequence();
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

        private static SampledSequenceUnmarshaller _instance = new SampledSequenceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampledSequenceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
