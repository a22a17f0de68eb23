/*
 * Writes the properties of a ClaimMatchValueType into a JSON object that the caller has already
 * opened. It writes no braces of its own, so the caller must write the start and end of the object
 * around it. A null object writes nothing, and each of the two properties is written only when its
 * IsSet check passes.
 */
using System.Text.Json;


using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ClaimMatchValueType Marshaller
    /// </summary>       
    public class ClaimMatchValueTypeMarshaller : IRequestMarshaller<ClaimMatchValueType, JsonMarshallerContext> 
    {
    
        public static readonly ClaimMatchValueTypeMarshaller Instance = new ClaimMatchValueTypeMarshaller();

        /// <summary>
        /// Marshaller the object to JSON string.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(ClaimMatchValueType requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

            if(requestObject.IsSetMatchValueString())
            {
              context.Writer.WritePropertyName("matchValueString");
              context.Writer.WriteStringValue(requestObject.MatchValueString);
            }

            // Each list item is written as a JSON string in list order. For example, items a and b
            // give "matchValueStringList":["a","b"].
            if(requestObject.IsSetMatchValueStringList())
            {
              context.Writer.WritePropertyName("matchValueStringList");
              context.Writer.WriteStartArray();
              foreach(var requestObjectMatchValueStringListListValue in requestObject.MatchValueStringList)
              {
                context.Writer.WriteStringValue(requestObjectMatchValueStringListListValue);
              }

              context.Writer.WriteEndArray();
            }
        }
    }
}
