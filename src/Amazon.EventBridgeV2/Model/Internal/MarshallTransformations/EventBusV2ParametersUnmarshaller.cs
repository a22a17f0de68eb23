/*
 * Reads an EventBusV2Parameters object back from a CBOR map, mirroring
 * EventBusV2ParametersMarshaller. Empty input or a CBOR null in place of the map gives null.
 * Otherwise it loops over the map's text keys and sends each known key to the matching element
 * unmarshaller. It pushes the key as a path segment before that read and pops it after. Unknown
 * keys have their values skipped, and any field absent from the map stays at the new object's
 * default.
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
    /// Response Unmarshaller for EventBusV2Parameters Object
    /// </summary>  
    public class EventBusV2ParametersUnmarshaller : ICborUnmarshaller<EventBusV2Parameters, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EventBusV2Parameters Unmarshall(CborUnmarshallerContext context) 
        {
            var unmarshalledObject = new EventBusV2Parameters();

            // An empty response body returns null, and the object created above is discarded.
            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // A CBOR null is read and consumed so the reader moves past it, and the whole value is
            // reported as null.
            if(reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            // Keys may arrive in any order. Each case simply assigns, so if a key is repeated, the
            // later value overwrites the earlier one.
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "DeduplicationConfiguration":
                        context.AddPathSegment("DeduplicationConfiguration");
                        unmarshalledObject.DeduplicationConfiguration = DeduplicationConfigurationUnmarshaller.Instance.Unmarshall(context);
                        // Each Pop matches the Add before it, so the path stack is back at this
                        // object's depth before the next key is read.
                        context.PopPathSegment();
                        break;
                    case "Metadata":
                        context.AddPathSegment("Metadata");
                        // Metadata is decoded as a string-to-string dictionary, using string
                        // unmarshallers for both keys and values; a new dictionary unmarshaller is
                        // built each time the key appears.
                        unmarshalledObject.Metadata = new CborDictionaryUnmarshaller<String, String, CborStringUnmarshaller, CborStringUnmarshaller>(CborStringUnmarshaller.Instance, CborStringUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "SystemMetadata":
                        context.AddPathSegment("SystemMetadata");
                        unmarshalledObject.SystemMetadata = EventBusV2SystemMetadataUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // The whole value of an unrecognised key is skipped, including any nested
                        // map or array, so the reader stays aligned on the next key.
                        reader.SkipValue();
                        break;
                }
            }
            // Consumes the end-of-map marker that stopped the loop, leaving the reader on whatever
            // follows this object in the parent.
            reader.ReadEndMap();
            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton unmarshaller
        /// </summary>  
        public static EventBusV2ParametersUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// This is the single instance behind Instance; the unmarshaller keeps no per-call state,
        /// so it is shared across calls.
        /// </summary>
        private static EventBusV2ParametersUnmarshaller _instance = new EventBusV2ParametersUnmarshaller();
    }
}
