/*
 * Reads a JSON object into a SignalTargetValueDimension, returning null for an empty response or a
 * JSON null token. It follows the same member loop as SignalPreconditionUnmarshaller, with basis,
 * missingInfo and reason read as strings. Here value is also read as a string and cast to
 * SignalTargetValue, instead of going through the bool unmarshaller. Each member read advances the
 * shared ref reader, and Instance is the only instance the class creates.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    ///  DTO Unmarshaller for SignalTargetValueDimension
    ///  Uses a StreamingUtf8JsonReader to deserialize a Utf8 encoded stream.
    /// </summary>
    public partial class SignalTargetValueDimensionUnmarshaller : IJsonUnmarshaller<SignalTargetValueDimension, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader">The reader reference is used to support continuation.</param>
        /// <returns></returns>
        public SignalTargetValueDimension Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SignalTargetValueDimension unmarshalledObject = new SignalTargetValueDimension();
            int targetDepth = context.CurrentDepth;

            if (context.IsEmptyResponse)
            {
                return null;
            }

            // Steps from wherever the caller left the reader onto this object's first token. The
            // null check below depends on this step having happened first.
            context.Read(ref reader); // move to START_OBJECT token
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            
            // Depth is re-read after the step, because targetDepth first held the caller's depth.
            // The loop reads members at this object's depth.
            targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Unknown keys are left unassigned. A repeated key overwrites the earlier value,
                // so two basis entries keep the second one.
                if (context.TestExpression("basis", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Basis = (SignalBasis)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("missingInfo", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.MissingInfo = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("reason", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Reason = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // Unlike in SignalPrecondition, value is handled as text and cast to
                // SignalTargetValue, not read through the bool unmarshaller.
                if (context.TestExpression("value", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Value = (SignalTargetValue)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
      
            return unmarshalledObject;
        }

        /// <summary>
        /// Shared instance returned by Instance. It holds no per-call state, because the context
        /// and reader carry all of it.
        /// </summary>
        private static SignalTargetValueDimensionUnmarshaller _instance = new SignalTargetValueDimensionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static SignalTargetValueDimensionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
