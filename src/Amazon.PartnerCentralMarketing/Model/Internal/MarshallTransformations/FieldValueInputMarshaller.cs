/*
 * Writes the set members of a FieldValueInput as key/value pairs into a CBOR map the caller has
 * already opened, and writes Value as a nested map filled by TemplateFieldValueMarshaller. It
 * writes no start or end marker of its own, so the caller must open and close the enclosing map.
 */
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// FieldValueInput Marshaller
    /// </summary>       
    public class FieldValueInputMarshaller : IRequestMarshaller<FieldValueInput, CborMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="context"></param>
        public void Marshall(FieldValueInput requestObject, CborMarshallerContext context)
        {
            // A null input writes nothing and leaves the caller's map unchanged.
            if(requestObject == null)
                return;


            // Unset members are left out entirely instead of being written as CBOR null.
            if(requestObject.IsSetFieldId())
            {
                context.Writer.WriteTextString("FieldId");
                context.Writer.WriteTextString(requestObject.FieldId);
            }

            if(requestObject.IsSetValue())
            {
                context.Writer.WriteTextString("Value");
                // The nested map is opened with an indefinite length, a null count, because the
                // number of entries the template marshaller will write is not known here.
                // WriteEndMap then closes it.
                context.Writer.WriteStartMap(null);

                TemplateFieldValueMarshaller.Instance.Marshall(requestObject.Value, context);
                    
                context.Writer.WriteEndMap();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary> 
        public static readonly FieldValueInputMarshaller Instance = new FieldValueInputMarshaller();    
    }
}
