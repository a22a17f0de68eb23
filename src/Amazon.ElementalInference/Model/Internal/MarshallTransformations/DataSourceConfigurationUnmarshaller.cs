/*
 * Reads a data source configuration from a streaming JSON response. It fills FixtureId from the
 * "fixtureId" key with the shared string unmarshaller. It returns null for an empty response or a
 * JSON null in place of the object.
 */
using System;
using System.Text.Json;

using Amazon.ElementalInference;
using Amazon.ElementalInference.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.ElementalInference.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for DataSourceConfiguration Object
    /// </summary>  
    public class DataSourceConfigurationUnmarshaller : IJsonUnmarshaller<DataSourceConfiguration, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public DataSourceConfiguration Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new DataSourceConfiguration();

            // For an empty response, the object allocated above is discarded and null is returned.
            if(context.IsEmptyResponse) 
                return null;

            context.Read(ref reader);
            // A JSON null token means the whole configuration is absent, so null is returned.
            if(context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The loop reads only properties of this object at the captured depth. It ends when
            // the object's closing token is reached.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                
                // Any key other than "fixtureId" is passed over without setting anything.
                if (context.TestExpression("fixtureId", targetDepth: currentDepth, reader: ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FixtureId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// A single shared instance is used by callers through Instance because the class keeps no
        /// per-call state.
        /// </summary>
        private static DataSourceConfigurationUnmarshaller _instance = new DataSourceConfigurationUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static DataSourceConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
