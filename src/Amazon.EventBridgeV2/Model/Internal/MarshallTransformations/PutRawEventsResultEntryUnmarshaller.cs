/*
 * Reads one PutRawEvents result entry from a CBOR map into a PutRawEventsResultEntry, setting five
 * string members by key. The response unmarshaller's list reader invokes it once per array
 * element, using a shared reader and path. It returns null for an empty response or a CBOR null,
 * and it skips the values of keys it does not recognize.
 */
using System.Formats.Cbor;
using System.Text.Encodings.Web;

using Amazon.Extensions.CborProtocol;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.EventBridgeV2.Model;
using Amazon.EventBridgeV2.Model.Internal.MarshallTransformations;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PutRawEventsResultEntry Unmarshaller
    /// </summary>
    public class PutRawEventsResultEntryUnmarshaller : ICborUnmarshaller<PutRawEventsResultEntry, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public PutRawEventsResultEntry Unmarshall(CborUnmarshallerContext context)
        {
            PutRawEventsResultEntry unmarshalledObject = new PutRawEventsResultEntry();

            // With an empty response there is nothing to read, so null is returned before the
            // reader is touched.
            if (context.IsEmptyResponse)
                return null;

            var initialReaderState = context.Reader.PeekState();
            // The null element is read off the stream so the list reader can move on to the next
            // item.
            if (initialReaderState == CborReaderState.Null)
            {
                context.Reader.ReadNull();
                return null;
            }
            context.Reader.ReadStartMap();
            
            // Every pass consumes one key and one value, so the reader is on a key boundary each
            // time PeekState is called.
            while (context.Reader.PeekState() != CborReaderState.EndMap)
            {
                switch (context.Reader.ReadTextString()) 
                {
                    case "ErrorCode":
                        // The segment is pushed so that errors inside the string reader name
                        // ErrorCode in the path, and it is popped once the value is read.
                        context.AddPathSegment("ErrorCode");
                        unmarshalledObject.ErrorCode = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                        
                    case "ErrorMessage":
                        context.AddPathSegment("ErrorMessage");
                        unmarshalledObject.ErrorMessage = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                        
                    case "EventId":
                        context.AddPathSegment("EventId");
                        unmarshalledObject.EventId = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                        
                    case "SequenceNumber":
                        context.AddPathSegment("SequenceNumber");
                        unmarshalledObject.SequenceNumber = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                        
                    case "SuccessCode":
                        context.AddPathSegment("SuccessCode");
                        unmarshalledObject.SuccessCode = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                        
                    default:
                        // The value of an unrecognized key, including any nested structure, is
                        // passed over, and the matching member keeps its default.
                        context.Reader.SkipValue();
                        break;
                }
            }
            
            // Reading the end marker places the reader at the next array element for the caller.
            context.Reader.ReadEndMap();

            return unmarshalledObject;
        }

        /// <summary>
        /// The class holds no per-call state, so this single instance is reused for every entry.
        /// </summary>
        private static PutRawEventsResultEntryUnmarshaller _instance = new PutRawEventsResultEntryUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutRawEventsResultEntryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
