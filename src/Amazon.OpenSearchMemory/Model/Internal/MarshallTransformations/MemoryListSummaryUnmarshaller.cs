using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for MemoryListSummary Object
    /// </summary>
    public class MemoryListSummaryUnmarshaller : IJsonUnmarshaller<MemoryListSummary, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public MemoryListSummary Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            MemoryListSummary unmarshalledObject = new MemoryListSummary();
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

        private static MemoryListSummaryUnmarshaller _instance = new MemoryListSummaryUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static MemoryListSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
