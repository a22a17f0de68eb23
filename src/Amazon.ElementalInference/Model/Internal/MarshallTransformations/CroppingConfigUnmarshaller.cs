/*
 * Reads a cropping configuration object from a streaming JSON response. Its only field is
 * TemplateGroups, filled by handing the "templateGroups" array to a list unmarshaller that applies
 * TemplateGroupUnmarshaller to each element. Callers reach it through the shared Instance, and all
 * parse state travels in the context and reader passed to each call.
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
    /// Response Unmarshaller for CroppingConfig Object
    /// </summary>  
    public class CroppingConfigUnmarshaller : IJsonUnmarshaller<CroppingConfig, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public CroppingConfig Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new CroppingConfig();

            // An empty response yields null, not an object with no fields, even though an object
            // was already allocated above.
            if(context.IsEmptyResponse) 
                return null;

            context.Read(ref reader);
            // A JSON null where the object should be also yields null. Otherwise parsing goes on
            // from the token just read.
            if(context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // Only properties at this depth are tested, so keys inside nested values are never
            // taken for top-level ones.
            int currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                
                // A property with any other name matches no test, so the object is left unchanged
                // for it.
                if (context.TestExpression("templateGroups", targetDepth: currentDepth, reader: ref reader))
                {
                    // A new list unmarshaller is built on each match and wraps the shared element
                    // unmarshaller.
                    var unmarshaller = new JsonListUnmarshaller<TemplateGroup, TemplateGroupUnmarshaller>(TemplateGroupUnmarshaller.Instance);
                    unmarshalledObject.TemplateGroups = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// A single shared instance serves every call because the class keeps no fields of its own
        /// besides this one.
        /// </summary>
        private static CroppingConfigUnmarshaller _instance = new CroppingConfigUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static CroppingConfigUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
