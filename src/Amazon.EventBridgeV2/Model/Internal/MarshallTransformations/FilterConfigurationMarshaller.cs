/*
 * Writes a FilterConfiguration into a CBOR map opened by the caller. The Filters list goes in as a
 * definite-length array of nested maps, each filled by FilterMarshaller, and Language goes in as
 * text. Each of the two fields is written only when its IsSet check passes.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// FilterConfiguration Marshaller
    /// </summary>
    public class FilterConfigurationMarshaller : IRequestMarshaller<FilterConfiguration, CborMarshallerContext>
    {
        /// <summary>
        /// Marshalls the object to the CBOR writer.
        /// </summary>  
        public void Marshall(FilterConfiguration requestObject, CborMarshallerContext context)
        {
            if(requestObject == null)
                return;

            if(requestObject.IsSetFilters())
            {
                context.Writer.WriteTextString("Filters");
                // The array header declares the list's Count, so the loop must write exactly that
                // many elements. For three filters the header says 3 and three maps follow.
                context.Writer.WriteStartArray(requestObject.Filters.Count);
                foreach(var requestObjectFiltersListValue in requestObject.Filters)
                {
                    // Each filter gets its own indefinite-length map, and FilterMarshaller writes
                    // Pattern and Scope inside it.
                    context.Writer.WriteStartMap(null);
                    FilterMarshaller.Instance.Marshall(requestObjectFiltersListValue, context);
                    context.Writer.WriteEndMap();
                }
                // Closes the array after the last element map.
                context.Writer.WriteEndArray();
            }

            if(requestObject.IsSetLanguage())
            {
                context.Writer.WriteTextString("Language");
                // Language is passed to WriteTextString, so it goes on the wire as text;
                // FilterConfigurationUnmarshaller casts it back to FilterLanguage.
                context.Writer.WriteTextString(requestObject.Language);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly FilterConfigurationMarshaller Instance = new FilterConfigurationMarshaller();
    }
}
