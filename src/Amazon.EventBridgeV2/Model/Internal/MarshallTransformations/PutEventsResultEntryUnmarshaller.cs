/*
 * Reads one PutEvents result entry from a CBOR map into a PutEventsResultEntry, setting its five
 * string members by key. The response unmarshaller's list reader calls it once per array element,
 * using the same reader and path. An empty response or a CBOR null produces null instead of an
 * object, and the values of unrecognized keys are skipped.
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
    /// PutEventsResultEntry Unmarshaller
    /// </summary>
    public class PutEventsResultEntryUnmarshaller : ICborUnmarshaller<PutEventsResultEntry, CborUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public PutEventsResultEntry Unmarshall(CborUnmarshallerContext context)
        {
            PutEventsResultEntry unmarshalledObject = new PutEventsResultEntry();

            // An empty response has nothing to read, so null is returned and the reader is not
            // touched.
            if (context.IsEmptyResponse)
                return null;

            var initialReaderState = context.Reader.PeekState();
            // The null element is consumed so that the next array item starts at the reader's
            // position; without ReadNull the list reader would stay on the null.
            if (initialReaderState == CborReaderState.Null)
            {
                context.Reader.ReadNull();
                return null;
            }
            context.Reader.ReadStartMap();
            
            // Each pass reads one key and then exactly one value, so the reader is always on a key
            // boundary until it reaches the map's end marker.
            while (context.Reader.PeekState() != CborReaderState.EndMap)
            {
                switch (context.Reader.ReadTextString()) 
                {
                    case "ErrorCode":
                        // The segment names the member being read, so a failure inside the string
                        // reader is reported under ErrorCode; it is popped only after a successful
                        // read.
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
                        // The value of an unknown key is discarded, nested data included, and the
                        // entry keeps default values for any members that were not sent.
                        context.Reader.SkipValue();
                        break;
                }
            }
            
            // This leaves the reader just past this entry, so the caller can read the next array
            // element.
            context.Reader.ReadEndMap();

            return unmarshalledObject;
        }

        /// <summary>
        /// The class has no instance fields, so this one instance is reused for every entry.
        /// </summary>
        private static PutEventsResultEntryUnmarshaller _instance = new PutEventsResultEntryUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static PutEventsResultEntryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
