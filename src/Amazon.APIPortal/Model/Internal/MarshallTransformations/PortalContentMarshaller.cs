/*
 * Writes the members of a PortalContent as JSON properties. description and displayName are
 * written as strings, and theme is written as a nested object by PortalThemeMarshaller. Properties
 * that are not set are omitted, and a null object writes nothing.
 */
#pragma warning disable 1591

using System.Text.Json;
using System.Xml.Serialization;

using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    public class PortalContentMarshaller : IRequestMarshaller<PortalContent, JsonMarshallerContext> 
    {
        public void Marshall(PortalContent requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            
            // The IsSet checks keep unset fields out of the JSON rather than writing them as null.
            if(requestObject.IsSetDescription())
            {
                context.Writer.WritePropertyName("description");
                context.Writer.WriteStringValue(requestObject.Description);
            }
            if(requestObject.IsSetDisplayName())
            {
                context.Writer.WritePropertyName("displayName");
                context.Writer.WriteStringValue(requestObject.DisplayName);
            }
            if(requestObject.IsSetTheme())
            {
                context.Writer.WritePropertyName("theme");
                // This method writes the theme object's braces, and PortalThemeMarshaller fills in
                // its members.
                context.Writer.WriteStartObject();
                var marshaller = PortalThemeMarshaller.Instance;
                marshaller.Marshall(requestObject.Theme, context);
                context.Writer.WriteEndObject();
            }
        }
        public static readonly PortalContentMarshaller Instance = new PortalContentMarshaller();
    }
}
