/*
 * Writes a Filter's Pattern and Scope as text key/value pairs into a CBOR map opened by the
 * caller, which is how FilterConfigurationMarshaller uses it for each list element. A property
 * whose IsSet check fails is omitted.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.EventBridgeV2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Filter Marshaller
    /// </summary>
    public class FilterMarshaller : IRequestMarshaller<Filter, CborMarshallerContext>
    {
        /// <summary>
        /// Marshalls the object to the CBOR writer.
        /// </summary>  
        public void Marshall(Filter requestObject, CborMarshallerContext context)
        {
            // A null filter writes no pairs, so the element map opened by the caller stays empty.
            if(requestObject == null)
                return;

            if(requestObject.IsSetPattern())
            {
                context.Writer.WriteTextString("Pattern");
                // Pattern is written as a single text string, exactly as held.
                context.Writer.WriteTextString(requestObject.Pattern);
            }

            if(requestObject.IsSetScope())
            {
                context.Writer.WriteTextString("Scope");
                // Scope is handed to WriteTextString, so it goes on the wire as text, and
                // FilterUnmarshaller casts it back to FilterScope.
                context.Writer.WriteTextString(requestObject.Scope);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly FilterMarshaller Instance = new FilterMarshaller();
    }
}
