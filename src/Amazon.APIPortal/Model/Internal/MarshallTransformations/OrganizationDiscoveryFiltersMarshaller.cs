/*
 * Writes the members of an OrganizationDiscoveryFilters as JSON properties. Each filter set is
 * emitted as a nested object only when it is set, and the nested marshallers write the members
 * between braces that this method opens and closes.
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
    public class OrganizationDiscoveryFiltersMarshaller : IRequestMarshaller<OrganizationDiscoveryFilters, JsonMarshallerContext> 
    {
        public void Marshall(OrganizationDiscoveryFilters requestObject, JsonMarshallerContext context)
        {
            // A null object writes nothing at all, not even braces, so any surrounding braces are
            // the caller's responsibility.
            if(requestObject == null)
                return;
            
            if(requestObject.IsSetExclusionFilters())
            {
                // The nested marshaller writes only properties, so the object's start and end are
                // written here around the call; exclusionFilters always comes before
                // inclusionFilters.
                context.Writer.WritePropertyName("exclusionFilters");
                context.Writer.WriteStartObject();
                var marshaller = DiscoveryExclusionFiltersMarshaller.Instance;
                marshaller.Marshall(requestObject.ExclusionFilters, context);
                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetInclusionFilters())
            {
                context.Writer.WritePropertyName("inclusionFilters");
                context.Writer.WriteStartObject();
                var marshaller = DiscoveryInclusionFiltersMarshaller.Instance;
                marshaller.Marshall(requestObject.InclusionFilters, context);
                context.Writer.WriteEndObject();
            }
        }
        public static readonly OrganizationDiscoveryFiltersMarshaller Instance = new OrganizationDiscoveryFiltersMarshaller();
    }
}
