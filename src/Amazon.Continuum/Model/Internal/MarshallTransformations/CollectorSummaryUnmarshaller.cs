/*
 * Maps one JSON object onto a CollectorSummary by walking its properties in order with a streaming
 * reader. Five names are recognised: the ARN, id, status and type are read as strings, and
 * createdAt as a nullable timestamp. An empty body or a JSON null yields null. A single static
 * instance is reused because nothing is kept between calls.
 */
using System;
using System.Text.Json;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CollectorSummary Unmarshaller
    /// </summary>
    public class CollectorSummaryUnmarshaller : IJsonUnmarshaller<CollectorSummary, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public CollectorSummary Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            CollectorSummary unmarshalledObject = new CollectorSummary();
            // Checked before any token is read, so an empty body never touches the reader.
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            // After the first Read the reader is on the object's opening token, unless the value
            // is a literal null.
            if (context.CurrentTokenType == JsonTokenType.Null)
            {
                return null;
            }
            var targetDepth = context.CurrentDepth;
            // targetDepth pins the loop to this object's own properties; the loop ends when the
            // reader moves past the closing brace at that depth.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("collectorArn", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.CollectorArn = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("collectorId", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.CollectorId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // createdAt goes through the nullable date-time unmarshaller, unlike the other
                // four properties, which are strings.
                if (context.TestExpression("createdAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.CreatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Status = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // Matching is by exact property name, so a key spelled differently, such as Type,
                // falls through and is ignored.
                if (context.TestExpression("type", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Type = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            // Properties absent from the JSON stay unset; for example, {"collectorId":"c1"}
            // returns an object with only CollectorId filled.
            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CollectorSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// Instance always returns this object.
        /// </summary>
        private static CollectorSummaryUnmarshaller _instance = new CollectorSummaryUnmarshaller();
}
}
