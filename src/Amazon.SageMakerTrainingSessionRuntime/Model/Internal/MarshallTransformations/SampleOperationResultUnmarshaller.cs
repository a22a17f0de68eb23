/*
 * Turns a JSON value from a service response into a SampleOperationResult: an empty response or
 * JSON null yields null, otherwise the reader moves past the whole value and a new object returns.
 */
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
    /// Response Unmarshaller for SampleOperationResult Object
    /// </summary>
    public class SampleOperationResultUnmarshaller : IJsonUnmarshaller<SampleOperationResult, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public SampleOperationResult Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SampleOperationResult unmarshalledObject = new SampleOperationResult();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // The first Read puts the reader on the value's opening token, so a literal null is
            // caught before anything else is consumed.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The loop reads until the reader climbs back to this opening depth.
            int targetDepth = context.CurrentDepth;
            // The loop body is empty, so every nested token is passed over.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// One shared instance serves every caller.
        /// </summary>
        private static SampleOperationResultUnmarshaller _instance = new SampleOperationResultUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampleOperationResultUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
