/*
 * Reads one CBOR map from the response into an EmailTargetDetail, or returns null when the
 * response is empty or the current value is a CBOR null. Each known key pushes its name onto the
 * context path and hands the reader to a scalar unmarshaller for its value. Unknown keys are
 * skipped so the reader stays on the next key. Keys missing from the map leave their properties
 * unset. The reader must already sit at the start of this value, and callers reach the class
 * through the shared Instance.
 */
using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

using System.Formats.Cbor;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CBOR Unmarshaller for EmailTargetDetail Object
    /// </summary>  
    public class EmailTargetDetailUnmarshaller : Amazon.Extensions.CborProtocol.Internal.Transform.ICborUnmarshaller<EmailTargetDetail, Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext>
    {
        public EmailTargetDetail Unmarshall(Amazon.Extensions.CborProtocol.Internal.Transform.CborUnmarshallerContext context)
        {
            EmailTargetDetail unmarshalledObject = new EmailTargetDetail();
            // An empty response has no body to read, so null is returned before the reader is
            // touched, and the object created above is dropped.
            if (((Amazon.Runtime.Internal.Transform.UnmarshallerContext)context).IsEmptyResponse)
            {
                return null;
            }
            var reader = context.Reader;
            // A CBOR null in place of the map is consumed with ReadNull so the reader moves past
            // it, and the caller gets null rather than an empty object.
            if (reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();

            // Keys are read until the reader reports the end of the map, so the loop does not
            // depend on a declared entry count.
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                // Each key must be a text string, because ReadTextString throws if the next item
                // has any other CBOR type.
                switch (reader.ReadTextString())
                {
                    case "AttachedAt":
                        context.AddPathSegment("AttachedAt");
                        // The path segment names the field while its value is read and is popped
                        // after it, so the path follows the nesting of the data.
                        unmarshalledObject.AttachedAt = CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "DuplicateCount":
                        context.AddPathSegment("DuplicateCount");
                        unmarshalledObject.DuplicateCount = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "FileName":
                        context.AddPathSegment("FileName");
                        unmarshalledObject.FileName = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "RejectedCount":
                        context.AddPathSegment("RejectedCount");
                        unmarshalledObject.RejectedCount = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "ScanStatus":
                        context.AddPathSegment("ScanStatus");
                        // The text value becomes a ScanStatus through that type's explicit
                        // conversion from string.
                        unmarshalledObject.ScanStatus = (ScanStatus)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "ValidCount":
                        context.AddPathSegment("ValidCount");
                        unmarshalledObject.ValidCount = CborNullableIntUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // SkipValue consumes the whole value, including any nested map or array,
                        // so a key this code does not know leaves the reader on the next key.
                        reader.SkipValue();
                        break;
                }
            }

            // Consumes the end marker so the caller's reader continues after this map instead of
            // inside it.
            reader.ReadEndMap();

            return unmarshalledObject;
        }

        /// <summary>
        /// The class keeps no per-call state, so this one instance serves every call.
        /// </summary>
        private static EmailTargetDetailUnmarshaller _instance = new EmailTargetDetailUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static EmailTargetDetailUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
