/*
 * Reads one JSON value into a SignalImpactDimensions. An empty response or a JSON null gives null.
 * Any other value has all of its tokens read and ignored, so the returned object has no fields set
 * from the body. Callers share the single instance held in _instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SignalImpactDimensions Object
    /// </summary>
    public class SignalImpactDimensionsUnmarshaller : IJsonUnmarshaller<SignalImpactDimensions, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public SignalImpactDimensions Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SignalImpactDimensions unmarshalledObject = new SignalImpactDimensions();
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // The null check follows context.Read, since the token type is only known once the
            // first token has been read.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the first token bounds the loop, so only tokens belonging to this
            // object are read.
            int targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        private static SignalImpactDimensionsUnmarshaller _instance = new SignalImpactDimensionsUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SignalImpactDimensionsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
