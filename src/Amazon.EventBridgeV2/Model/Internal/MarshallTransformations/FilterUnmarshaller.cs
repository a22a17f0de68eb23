/*
 * Reads a Filter from a CBOR map, the inverse of FilterMarshaller. It is also the per-element
 * reader for the Filters list in FilterConfigurationUnmarshaller. Empty input or a CBOR null
 * yields null. Otherwise the Pattern key is read as a string, Scope is read as a string and cast
 * to FilterScope, and any other key's value is skipped.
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
    /// Response Unmarshaller for Filter Object
    /// </summary>  
    public class FilterUnmarshaller : ICborUnmarshaller<Filter, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public Filter Unmarshall(CborUnmarshallerContext context) 
        {
            var unmarshalledObject = new Filter();

            // An empty body returns null instead of the object just created.
            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // A null element in the Filters array is consumed here and comes back as a null entry.
            if(reader.PeekState() == System.Formats.Cbor.CborReaderState.Null)
            {
                reader.ReadNull();
                return null;
            }

            reader.ReadStartMap();
            while (reader.PeekState() != System.Formats.Cbor.CborReaderState.EndMap)
            {
                switch (reader.ReadTextString())
                {
                    case "Pattern":
                        context.AddPathSegment("Pattern");
                        // Pattern is kept as the raw string read from the map.
                        unmarshalledObject.Pattern = CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Scope":
                        context.AddPathSegment("Scope");
                        // The text value is converted to FilterScope by explicit cast.
                        unmarshalledObject.Scope = (FilterScope)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Skipping an unknown key's whole value keeps the next read on a key.
                        reader.SkipValue();
                        break;
                }
            }
            // Consumes the end-of-map marker so the list reader moves on to the next element.
            reader.ReadEndMap();
            return unmarshalledObject;
        }

        /// <summary>
        /// Singleton unmarshaller
        /// </summary>  
        public static FilterUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static FilterUnmarshaller _instance = new FilterUnmarshaller();
    }
}
