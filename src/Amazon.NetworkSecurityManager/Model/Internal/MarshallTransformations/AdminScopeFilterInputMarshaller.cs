/*
 * Writes an AdminScopeFilterInput as JSON properties into the writer held by the context, and
 * emits only members whose IsSet check passes. The caller must already have opened the enclosing
 * JSON object. This method adds excludeOnly, includeAll and includeOnly in that order, each
 * wrapped in its own object whose inner properties come from a nested marshaller.
 * AdminScopeInputMarshaller calls it through Instance.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AdminScopeFilterInput Marshaller
    /// </summary>
    public class AdminScopeFilterInputMarshaller : IRequestMarshaller<AdminScopeFilterInput, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the object to a request.
        /// </summary>  
        public void Marshall(AdminScopeFilterInput requestObject, JsonMarshallerContext context)
        {
            // A null input writes nothing, which leaves the object the caller opened empty.
            if (requestObject == null)
                return;

            if(requestObject.IsSetExcludeOnly())
            {
                context.Writer.WritePropertyName("excludeOnly");
                // The nested marshaller writes only property pairs, so these start and end object
                // calls supply the braces around them.
                context.Writer.WriteStartObject();

                var marshaller = AdminScopeSelectionInputMarshaller.Instance;
                marshaller.Marshall(requestObject.ExcludeOnly, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetIncludeAll())
            {
                context.Writer.WritePropertyName("includeAll");
                context.Writer.WriteStartObject();

                var marshaller = UnitMarshaller.Instance;
                marshaller.Marshall(requestObject.IncludeAll, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetIncludeOnly())
            {
                context.Writer.WritePropertyName("includeOnly");
                context.Writer.WriteStartObject();

                var marshaller = AdminScopeSelectionInputMarshaller.Instance;
                marshaller.Marshall(requestObject.IncludeOnly, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly AdminScopeFilterInputMarshaller Instance = new AdminScopeFilterInputMarshaller();
    }
}
