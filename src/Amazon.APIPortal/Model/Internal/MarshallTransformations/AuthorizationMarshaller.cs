/*
 * Writes an Authorization's fields into an object the caller has already opened. The
 * authorizationConfig field is written as a nested object through AuthorizationConfigMarshaller,
 * and fineGrainedAccessControl as a plain string.
 */
using System.Text.Json;

using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Request Marshaller
    /// </summary>       
    public class AuthorizationMarshaller : IRequestMarshaller<Authorization, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(Authorization requestObject, JsonMarshallerContext context)
        {
            // A null Authorization writes no properties, leaving the caller's object empty.
            if(requestObject == null)
                return;

            if(requestObject.IsSetAuthorizationConfig())
            {
                context.Writer.WritePropertyName("authorizationConfig");
                // The braces are written here around AuthorizationConfigMarshaller's output,
                // because that marshaller writes only properties.
                context.Writer.WriteStartObject();
                AuthorizationConfigMarshaller.Instance.Marshall(requestObject.AuthorizationConfig, context);
                context.Writer.WriteEndObject();
            }

            // The value is written as a JSON string whatever its content, and is left out entirely
            // when unset.
            if(requestObject.IsSetFineGrainedAccessControl())
            {
                context.Writer.WritePropertyName("fineGrainedAccessControl");
                context.Writer.WriteStringValue(requestObject.FineGrainedAccessControl);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>        
        public readonly static AuthorizationMarshaller Instance = new AuthorizationMarshaller();
    }
}
