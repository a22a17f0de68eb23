/*
 * Reads a signals body object, which holds a producedBy string and a signals array, and returns it
 * as a PrevalidationSignalsBody. A JsonListUnmarshaller passes each array element to
 * PrevalidationSignalUnmarshaller. For example, an array of two signal objects becomes a list
 * built from two calls to that unmarshaller.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;   
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Internal.Auth;
using Amazon.Continuum.Model;
using Amazon.Continuum.Model.Internal.MarshallTransformations;
using Amazon.Continuum.Internal;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for PrevalidationSignalsBody Object
    /// </summary>  
    public class PrevalidationSignalsBodyUnmarshaller : IJsonUnmarshaller<PrevalidationSignalsBody, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public PrevalidationSignalsBody Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PrevalidationSignalsBody unmarshalledObject = new PrevalidationSignalsBody();
            if (context.IsEmptyResponse) { return null; }
            
            context.Read(ref reader);
            // A JSON null for the body returns null, so the caller gets no body at all rather than
            // one with an empty signals list.
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("producedBy", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // producedBy is stored as given and is not compared with each signal's
                    // producerId.
                    unmarshalledObject.ProducedBy = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("signals", targetDepth, ref reader))
                {
                    // The list unmarshaller is created each time the key appears and wraps the
                    // shared element unmarshaller. It reads the whole array before the loop
                    // continues.
                    var unmarshaller = new JsonListUnmarshaller<PrevalidationSignal, PrevalidationSignalUnmarshaller>(PrevalidationSignalUnmarshaller.Instance);
                    unmarshalledObject.Signals = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        /// <summary>
        /// A single shared instance is used, since the class has no instance fields.
        /// </summary>
        private static PrevalidationSignalsBodyUnmarshaller _instance = new PrevalidationSignalsBodyUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PrevalidationSignalsBodyUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
