/*
 * Reads a FilterConfiguration back from a CBOR map, mirroring FilterConfigurationMarshaller. It
 * returns null for empty input or a CBOR null. Otherwise it reads the Filters array through a list
 * unmarshaller that calls FilterUnmarshaller for each element. Language is read as a string and
 * cast to FilterLanguage, and any other key's value is skipped.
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
    /// Response Unmarshaller for FilterConfiguration Object
    /// </summary>  
    public class FilterConfigurationUnmarshaller : ICborUnmarshaller<FilterConfiguration, CborUnmarshallerContext>
    {

        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        public FilterConfiguration Unmarshall(CborUnmarshallerContext context) 
        {
            var unmarshalledObject = new FilterConfiguration();

            // An empty body returns null instead of the object just created.
            if(context.IsEmptyResponse)
                return null;

            var reader = context.Reader;

            // A CBOR null is consumed so the parent reader can continue, and null is returned.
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
                    case "Filters":
                        context.AddPathSegment("Filters");
                        // A new list unmarshaller is built each time the Filters key appears,
                        // wrapping the shared FilterUnmarshaller, which is called once per array
                        // element.
                        unmarshalledObject.Filters = new CborListUnmarshaller<Filter, FilterUnmarshaller>(FilterUnmarshaller.Instance).Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    case "Language":
                        context.AddPathSegment("Language");
                        // The text value becomes a FilterLanguage by explicit cast.
                        unmarshalledObject.Language = (FilterLanguage)CborStringUnmarshaller.Instance.Unmarshall(context);
                        context.PopPathSegment();
                        break;
                    default:
                        // Unknown keys have their entire value skipped so the loop stays on key
                        // boundaries.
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
        public static FilterConfigurationUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        private static FilterConfigurationUnmarshaller _instance = new FilterConfigurationUnmarshaller();
    }
}
