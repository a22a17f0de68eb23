/*
 * Reads an EventBusV2SystemMetadata from a CBOR map, mirroring the marshaller that writes
 * DeduplicationId and EventGroupId. Empty input or a CBOR null gives null. Otherwise each text key
 * is matched, and its string value is read while the context path is extended by the key name. Any
 * other key's value is skipped. EventBusV2ParametersUnmarshaller calls this for its SystemMetadata
 * field.
 */
using System;
using System.Text.Json;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for EventBusV2SystemMetadata Object
    /// </summary>  
    public class EventBusV2SystemMetadataUnmarshaller : ICborUnmarshaller<EventBusV2SystemMetadata, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EventBusV2SystemMetadata Unmarshall(CborUnmarshallerContext context) 
        {
            var unmarshalledObject = new EventBusV2SystemMetadata();

            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // Consuming the null keeps the parent reader positioned on its next key.
            if(reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                // Each key is read with ReadTextString, which throws if the next item is not a
                // text string, so keys of other CBOR types are not skipped.
                switch (reader.ReadTextString())
                {
                    case "DeduplicationId":
                        context.AddPathSegment("DeduplicationId");
                        unmarshalledObject.DeduplicationId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        // Popping right after each field keeps the path correct for the keys that
                        // follow.
                        context.PopPathSegment();
                        break;
                    case "EventGroupId":
                        context.AddPathSegment("EventGroupId");
                        unmarshalledObject.EventGroupId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Skips the value of any unrecognised key, whatever its nesting, so the
                        // next iteration starts on a key.
                        reader.SkipValue();
                        break;
                }
            }
            // Consumes the end-of-map marker the loop stopped at.
            reader.ReadEndMap();
            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton unmarshaller
        /// </summary>  
        public static EventBusV2SystemMetadataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// This is the shared instance returned by Instance; there is no per-call state to keep
        /// apart.
        /// </summary>
        private static EventBusV2SystemMetadataUnmarshaller _instance = new EventBusV2SystemMetadataUnmarshaller();
    }
}
