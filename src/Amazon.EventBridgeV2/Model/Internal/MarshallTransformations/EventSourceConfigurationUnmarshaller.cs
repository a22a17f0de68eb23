/*
 * Rebuilds an EventSourceConfiguration from a CBOR map, the inverse of
 * EventSourceConfigurationMarshaller. Empty input and a CBOR null both give a null result.
 * Otherwise it walks the map's keys and sends each of the three known configuration keys to its
 * own nested unmarshaller under a matching path segment. It skips the value of any other key. A
 * key missing from the map leaves that property at the new object's default.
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
    /// Response Unmarshaller for EventSourceConfiguration Object
    /// </summary>  
    public class EventSourceConfigurationUnmarshaller : ICborUnmarshaller<EventSourceConfiguration, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EventSourceConfiguration Unmarshall(CborUnmarshallerContext context) 
        {
            // The object is created up front and is discarded when either null case below returns.
            var unmarshalledObject = new EventSourceConfiguration();

            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // A CBOR null stands for an absent object, and reading it moves the reader past it so
            // the caller's loop can continue.
            if(reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                // The switch compares exact, case-sensitive key strings; a key that differs only
                // in case falls to the default branch.
                switch (reader.ReadTextString())
                {
                    case "BellatiaServiceEventsConfiguration":
                        context.AddPathSegment("BellatiaServiceEventsConfiguration");
                        // The nested unmarshaller handles its own map start and end, and its own
                        // null case, so no map markers are read here.
                        unmarshalledObject.BellatiaServiceEventsConfiguration = BellatiaServiceEventsSourceConfigurationUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "PartnerEventsConfiguration":
                        context.AddPathSegment("PartnerEventsConfiguration");
                        unmarshalledObject.PartnerEventsConfiguration = PartnerEventsSourceConfigurationUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "WebhookEventsConfiguration":
                        context.AddPathSegment("WebhookEventsConfiguration");
                        unmarshalledObject.WebhookEventsConfiguration = WebhookEventsSourceConfigurationUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Unknown keys have their entire value skipped so that the loop's next
                        // read is a key.
                        reader.SkipValue();
                        break;
                }
            }
            // Consumes the end-of-map marker that ended the loop.
            reader.ReadEndMap();
            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton unmarshaller
        /// </summary>  
        public static EventSourceConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static EventSourceConfigurationUnmarshaller _instance = new EventSourceConfigurationUnmarshaller();
    }
}
