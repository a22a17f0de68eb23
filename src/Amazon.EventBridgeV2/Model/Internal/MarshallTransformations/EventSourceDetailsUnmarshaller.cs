/*
 * Reads an EventSourceDetails from a CBOR map whose only recognised key is WebhookDetails, which
 * is handed to WebhookDetailsUnmarshaller. Empty input and a CBOR null both give null. Every other
 * key has its value skipped, so a map without WebhookDetails yields an object with that property
 * left at its default.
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
    /// Response Unmarshaller for EventSourceDetails Object
    /// </summary>  
    public class EventSourceDetailsUnmarshaller : ICborUnmarshaller<EventSourceDetails, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public EventSourceDetails Unmarshall(CborUnmarshallerContext context) 
        {
            var unmarshalledObject = new EventSourceDetails();

            // An empty body returns null instead of the object just created.
            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // Reading the null consumes it, so the parent reader stays aligned on its next key.
            if(reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                // One key is read per iteration, and every key other than WebhookDetails falls to
                // the default branch.
                switch (reader.ReadTextString())
                {
                    case "WebhookDetails":
                        context.AddPathSegment("WebhookDetails");
                        // The WebhookDetails path segment stays pushed while the nested
                        // unmarshaller runs, so that reader sees WebhookDetails as its current
                        // path.
                        unmarshalledObject.WebhookDetails = WebhookDetailsUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        reader.SkipValue();
                        // Skipping the whole value, however deeply it is nested, keeps the next
                        // read on a key.
                        break;
                }
            }
            // Consumes the end-of-map marker so the caller resumes after this object.
            reader.ReadEndMap();
            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton unmarshaller
        /// </summary>  
        public static EventSourceDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static EventSourceDetailsUnmarshaller _instance = new EventSourceDetailsUnmarshaller();
    }
}
