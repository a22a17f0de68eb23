/*
 * Reads a delivery JSON object into a PatchDelivery, taking its status, target and update time.
 * PatchBodyUnmarshaller calls it for its delivery property. It follows the same pattern as that
 * caller: it returns null on an empty response or JSON null, then loops over this object's
 * properties until the closing token.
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
    /// Response Unmarshaller for PatchDelivery Object
    /// </summary>  
    public class PatchDeliveryUnmarshaller : IJsonUnmarshaller<PatchDelivery, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public PatchDelivery Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            PatchDelivery unmarshalledObject = new PatchDelivery();
            if (context.IsEmptyResponse) { return null; }
            
            context.Read(ref reader);
            // A JSON null for delivery returns null here, so PatchBody.Delivery ends up null
            // rather than holding an empty object.
            if (context.CurrentTokenType == JsonTokenType.Null) return null;
            var targetDepth = context.CurrentDepth;
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
                if (context.TestExpression("status", targetDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // status is read as a string and converted through DeliveryStatus's conversion
                    // from string.
                    unmarshalledObject.Status = (DeliveryStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("target", targetDepth, ref reader))
                {
                    var unmarshaller = DestinationTargetUnmarshaller.Instance;
                    // target is handed to DestinationTargetUnmarshaller, which reads the whole
                    // nested object and leaves the reader after it.
                    unmarshalledObject.Target = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("updatedAt", targetDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    // How the timestamp text or number is interpreted is decided by
                    // NullableDateTimeUnmarshaller, not by this method.
                    unmarshalledObject.UpdatedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            return unmarshalledObject;
        }

        /// <summary>
        /// This is the shared instance that PatchBodyUnmarshaller reaches through Instance.
        /// </summary>
        private static PatchDeliveryUnmarshaller _instance = new PatchDeliveryUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PatchDeliveryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

    }
}
