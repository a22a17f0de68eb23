/*
 * Reads a JSON object into a SignalPreconditions whose four members are themselves objects. It
 * returns null for an empty response or a JSON null. accessLevel goes to
 * SignalAccessPreconditionUnmarshaller, and the other three keys go to
 * SignalPreconditionUnmarshaller, so each of those three has the basis, missingInfo, reason and
 * value shape. Every nested unmarshaller receives the same context and ref reader. Each one
 * consumes its own object, and the loop here then resumes with the next member of the outer
 * object.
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
    ///  DTO Unmarshaller for SignalPreconditions
    ///  Uses a StreamingUtf8JsonReader to deserialize a Utf8 encoded stream.
    /// </summary>
    public partial class SignalPreconditionsUnmarshaller : IJsonUnmarshaller<SignalPreconditions, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader">The reader reference is used to support continuation.</param>
        /// <returns></returns>
        public SignalPreconditions Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SignalPreconditions unmarshalledObject = new SignalPreconditions();
            int targetDepth = context.CurrentDepth;

            if (context.IsEmptyResponse)
            {
                return null;
            }

            // Moves onto the start of this object. A JSON null here ends the read with null, so a
            // SignalPreconditions given as null leaves the caller's property unset.
            context.Read(ref reader); // move to START_OBJECT token
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            
            targetDepth = context.CurrentDepth;
            // Keys other than the four below match no branch and are not assigned. A repeated key
            // replaces the nested object read earlier for it.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("accessLevel", targetDepth, ref reader))
                {
                    var unmarshaller = SignalAccessPreconditionUnmarshaller.Instance;
                    unmarshalledObject.AccessLevel = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // These three branches differ only in the target property. Each call builds a
                // fresh SignalPrecondition, so the three properties never share an instance, and a
                // nested JSON null leaves just that one property null.
                if (context.TestExpression("configurationNeeded", targetDepth, ref reader))
                {
                    var unmarshaller = SignalPreconditionUnmarshaller.Instance;
                    unmarshalledObject.ConfigurationNeeded = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("reachableFromAttacker", targetDepth, ref reader))
                {
                    var unmarshaller = SignalPreconditionUnmarshaller.Instance;
                    unmarshalledObject.ReachableFromAttacker = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("userInteractionRequired", targetDepth, ref reader))
                {
                    var unmarshaller = SignalPreconditionUnmarshaller.Instance;
                    unmarshalledObject.UserInteractionRequired = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
      
            return unmarshalledObject;
        }

        /// <summary>
        /// Single shared instance. It holds no per-call state, because all reading state is in the
        /// arguments.
        /// </summary>
        private static SignalPreconditionsUnmarshaller _instance = new SignalPreconditionsUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static SignalPreconditionsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
