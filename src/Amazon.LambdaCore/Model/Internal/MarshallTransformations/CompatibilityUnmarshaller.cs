/*
 * Reads one JSON object from a streaming UTF-8 reader into a Compatibility value: Architectures
 * and IntegrationModels become string lists, and ManagedInstances is read as a string and cast to
 * CompatibilityPolicy. The method returns null for an empty response or a JSON null token, so
 * callers must handle a null result. Otherwise it loops over the properties of the object, hands
 * each known one to a nested string or list unmarshaller, and returns the filled object when the
 * loop ends. One shared instance is exposed through Instance.
 */
using System.Text.Json;

using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Compatibility Unmarshaller
    /// </summary>
    public class CompatibilityUnmarshaller : IJsonUnmarshaller<Compatibility, JsonUnmarshallerContext>
    {
        public Compatibility Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            Compatibility unmarshalledObject = new Compatibility();
            
            if (context.IsEmptyResponse)
                return null;

            // Advances to the first token of the value; the null check and the depth capture below
            // both depend on this read having happened.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening token is captured so ReadAtDepth yields only this object's
            // own properties and stops when the object closes.
            int currentDepth = context.CurrentDepth;

            // A property whose name matches none of the three tests below gets no assignment, and
            // the loop moves on to the next property.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("Architectures", currentDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.Architectures = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                
                if (context.TestExpression("IntegrationModels", currentDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<string, StringUnmarshaller>(StringUnmarshaller.Instance);
                    unmarshalledObject.IntegrationModels = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                
                if (context.TestExpression("ManagedInstances", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ManagedInstances = (CompatibilityPolicy)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
          
            return unmarshalledObject;
        }

        private static CompatibilityUnmarshaller _instance = new CompatibilityUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CompatibilityUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
