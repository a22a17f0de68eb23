/*
 * Reads one JSON object from a streaming response into a PatchBody. Each recognized property is
 * assigned through the unmarshaller for its type, and the delivery object is handed to
 * PatchDeliveryUnmarshaller. The context and reader are passed by reference, so after this call
 * the caller resumes reading just past this object. An empty response or a JSON null yields null
 * rather than an empty PatchBody.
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
    /// Response Unmarshaller for PatchBody Object
    /// </summary>  
    public class PatchBodyUnmarshaller : IJsonUnmarshaller<PatchBody, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public PatchBody Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PatchBody unmarshalledObject = new PatchBody();
            // This check comes before any token is read, so an empty response leaves the reader
            // where it was.
            if (context.IsEmptyResponse) { return null; }
            
            // The first read moves onto the value's opening token. A JSON null there means the key
            // was present but held no object.
            context.Read(ref reader);
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            // The depth of the opening token marks this object. Properties are matched by name at
            // this depth only, so a key with the same name inside a nested value is not taken for
            // one of this object's properties.
            var targetDepth = context.CurrentDepth;
            // Keys that match no branch below are not assigned, and reading moves on.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("delivery", targetDepth, ref reader))
                {
                    var unmarshaller = PatchDeliveryUnmarshaller.Instance;
                    // The nested unmarshaller reads the whole delivery object, including its own
                    // null check, before control returns to this loop.
                    unmarshalledObject.Delivery = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("format", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The string becomes a PatchFormat through that type's own conversion from
                    // string. No check against a fixed set of values happens in this method.
                    unmarshalledObject.Format = (PatchFormat)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("patch", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Patch = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("patchSha256", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.PatchSha256 = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("repositoryName", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.RepositoryName = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("sizeBytes", targetDepth, ref reader))
                {
                    var unmarshaller = NullableLongUnmarshaller.Instance;
                    unmarshalledObject.SizeBytes = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        /// <summary>
        /// The class keeps no per-call state, so this one shared instance serves every call.
        /// </summary>
        private static PatchBodyUnmarshaller _instance = new PatchBodyUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PatchBodyUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
