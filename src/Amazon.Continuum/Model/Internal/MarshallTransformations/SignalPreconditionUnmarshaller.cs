/*
 * Reads one JSON object from the response stream into a SignalPrecondition. It returns null when
 * the response is empty or the value is a JSON null. The object's members are read one at a time
 * at the object's own depth. basis, missingInfo and reason come through the shared string
 * unmarshaller, and value comes through the nullable bool unmarshaller, each advancing the same
 * ref reader. One shared instance is exposed through Instance, and SignalPreconditionsUnmarshaller
 * uses it for three of its nested members.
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
    ///  DTO Unmarshaller for SignalPrecondition
    ///  Uses a StreamingUtf8JsonReader to deserialize a Utf8 encoded stream.
    /// </summary>
    public partial class SignalPreconditionUnmarshaller : IJsonUnmarshaller<SignalPrecondition, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader">The reader reference is used to support continuation.</param>
        /// <returns></returns>
        public SignalPrecondition Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SignalPrecondition unmarshalledObject = new SignalPrecondition();
            int targetDepth = context.CurrentDepth;

            if (context.IsEmptyResponse)
            {
                return null;
            }

            // The reader is passed by ref, so this step moves the caller's position too. When this
            // method is called for a nested member, the step lands on that member's value.
            context.Read(ref reader); // move to START_OBJECT token
            // A JSON null yields null rather than an empty object, so the owning property on the
            // caller's object stays unset.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            
            // Depth is taken again after stepping into the object, because targetDepth first held
            // the caller's depth. The loop reads members at this object's depth.
            targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                // Keys other than these four match no branch and are not assigned. A key that
                // appears twice overwrites the earlier value, so "reason":"a" followed by
                // "reason":"b" leaves Reason as "b".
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
                if (context.TestExpression("value", targetDepth, ref reader))
                {
                    var unmarshaller = NullableBoolUnmarshaller.Instance;
                    // When the value key is absent, this assignment never runs, so Value keeps
                    // whatever the newly created object started with.
                    unmarshalledObject.Value = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
      
            return unmarshalledObject;
        }

        /// <summary>
        /// Shared by every caller through Instance. The class keeps no per-call state, because all
        /// reading state lives in the context and reader passed in.
        /// </summary>
        private static SignalPreconditionUnmarshaller _instance = new SignalPreconditionUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static SignalPreconditionUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
