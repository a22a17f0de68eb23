/*
 * Reads one JSON object from a service response into a UnifiedConversational and fills only its
 * Source, handing the "source" property to UnifiedConversationalSourceUnmarshaller; callers share
 * the single Instance.
 */
using System;
using System.Linq;
using System.Text.Json;

using Amazon.OpenSearchMemory.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for UnifiedConversational Object
    /// </summary>  
    public class UnifiedConversationalUnmarshaller : IJsonUnmarshaller<UnifiedConversational, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public UnifiedConversational Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            UnifiedConversational unmarshalledObject = new UnifiedConversational();
            // An empty response or a JSON null yields null rather than an empty object, and the
            // object allocated just above is then dropped.
            if (context.IsEmptyResponse)
            {
                return null;
            }
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;
            // The depth of the opening token bounds the loop, so only this object's own properties
            // are tested here; the nested source value is read by its own unmarshaller.
            int originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth, ref reader))
            {
                // Properties other than "source" leave the result unchanged.
                if (context.TestExpression("source", originalDepth, ref reader))
                {
                    var unmarshaller = UnifiedConversationalSourceUnmarshaller.Instance;
                    unmarshalledObject.Source = unmarshaller.Unmarshall(context, ref reader) ;
                }
            }


            return unmarshalledObject;
        }

        /// <summary>
        /// The unmarshaller keeps no state, so one instance serves every caller.
        /// </summary>
        private static UnifiedConversationalUnmarshaller _instance = new UnifiedConversationalUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static UnifiedConversationalUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
