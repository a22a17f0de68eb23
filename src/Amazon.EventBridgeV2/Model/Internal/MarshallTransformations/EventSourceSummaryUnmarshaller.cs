/*
 * Builds an EventSourceSummary from a CBOR map with nine recognised fields. After the shared empty
 * and null handling, each key is matched by name and its value is decoded by a scalar
 * unmarshaller. Names, ARNs and the account id use the string reader, the two timestamps use the
 * nullable date-time reader, and Revoked uses the nullable bool reader. State and Type are strings
 * cast to their own types. Unrecognised keys are skipped, each field read is bracketed by a path
 * segment push and pop, and any field absent from the map stays at the new object's default.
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
    /// Response Unmarshaller for EventSourceSummary Object
    /// </summary>  
    public class EventSourceSummaryUnmarshaller : ICborUnmarshaller<EventSourceSummary, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EventSourceSummary Unmarshall(CborUnmarshallerContext context) 
        {
            var unmarshalledObject = new EventSourceSummary();

            // An empty body returns null, so the caller gets no summary rather than an all-default
            // one.
            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // A CBOR null is consumed and reported as a null summary.
            if(reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            // Fields may come in any order; a repeated key overwrites the earlier assignment.
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "CreationTime":
                        context.AddPathSegment("CreationTime");
                        // CreationTime is read with the nullable date-time unmarshaller, as
                        // LastModifiedTime is below.
                        unmarshalledObject.CreationTime = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "EventBusArn":
                        context.AddPathSegment("EventBusArn");
                        // The ARN is read as a plain text string, with no parsing or checks at
                        // this point.
                        unmarshalledObject.EventBusArn = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "EventSourceAccountId":
                        context.AddPathSegment("EventSourceAccountId");
                        unmarshalledObject.EventSourceAccountId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "EventSourceArn":
                        context.AddPathSegment("EventSourceArn");
                        unmarshalledObject.EventSourceArn = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "LastModifiedTime":
                        context.AddPathSegment("LastModifiedTime");
                        unmarshalledObject.LastModifiedTime = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Name":
                        context.AddPathSegment("Name");
                        unmarshalledObject.Name = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Revoked":
                        context.AddPathSegment("Revoked");
                        // Revoked is read with the nullable bool unmarshaller.
                        unmarshalledObject.Revoked = CborNullableBoolUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "State":
                        context.AddPathSegment("State");
                        // The text value is converted to EventSourceState with an explicit cast,
                        // so the state travels on the wire as a string.
                        unmarshalledObject.State = (EventSourceState)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Type":
                        context.AddPathSegment("Type");
                        // Type follows the same read-string-then-cast path as State, here into
                        // EventSourceType.
                        unmarshalledObject.Type = (EventSourceType)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Any other key has its value skipped, whatever its shape, so the reader
                        // lands on the next key.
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
        public static EventSourceSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// This is the shared instance returned by Instance; the class holds no per-call state.
        /// </summary>
        private static EventSourceSummaryUnmarshaller _instance = new EventSourceSummaryUnmarshaller();
    }
}
