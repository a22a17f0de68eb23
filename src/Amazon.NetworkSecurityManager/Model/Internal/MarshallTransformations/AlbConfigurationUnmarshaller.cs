/*
 * Reads an AlbConfiguration from JSON, taking ipAddressType and scheme as strings and converting
 * each to its model type with an explicit cast. It reads the same two keys that
 * AlbConfigurationMarshaller writes by casting back to string. Null is returned for an empty
 * response or a JSON null. Members missing from the JSON are not assigned.
 */
using System;
using System.Linq;
using Amazon.NetworkSecurityManager.Model;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for AlbConfiguration Object
    /// </summary>  
    public class AlbConfigurationUnmarshaller : IJsonUnmarshaller<AlbConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public AlbConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new AlbConfiguration();

            if (context.IsEmptyResponse)
                return null;

            context.Read(ref reader);
            if (context.CurrentTokenType is System.Text.Json.JsonTokenType.Null) 
                return null; 

            var startingDepth = context.CurrentDepth;
            while (context.ReadAtDepth(startingDepth, ref reader))
            {
                    if (context.TestExpression("ipAddressType", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // StringUnmarshaller reads the raw string and the cast follows; this method
                    // does not check the value, so any string in the JSON reaches the
                    // IpAddressType cast.
                    unmarshalledObject.IpAddressType = (IpAddressType) unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                    if (context.TestExpression("scheme", startingDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // Scheme follows the same path, reading the string first and then casting it.
                    unmarshalledObject.Scheme = (Scheme) unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        private static AlbConfigurationUnmarshaller _instance = new AlbConfigurationUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static AlbConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
