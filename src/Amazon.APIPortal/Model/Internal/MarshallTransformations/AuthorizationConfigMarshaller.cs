/*
 * Writes an AuthorizationConfig's two optional branches, cognitoConfig and none, into an object
 * the caller has already opened. Each branch is written as a nested object whose braces are
 * written here, while the properties inside come from CognitoConfigMarshaller or NoneMarshaller.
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
    public class AuthorizationConfigMarshaller : IRequestMarshaller<AuthorizationConfig, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(AuthorizationConfig requestObject, JsonMarshallerContext context)
        {
            // A null config writes nothing, which leaves an empty object between the caller's
            // braces.
            if(requestObject == null)
                return;

            // The start and end object are written here because the nested marshaller writes only
            // properties. Removing either call would produce malformed JSON.
            if(requestObject.IsSetCognitoConfig())
            {
                context.Writer.WritePropertyName("cognitoConfig");
                context.Writer.WriteStartObject();
                CognitoConfigMarshaller.Instance.Marshall(requestObject.CognitoConfig, context);
                context.Writer.WriteEndObject();
            }

            // none is checked separately from cognitoConfig, so if both are set, both are written
            // in that order.
            if(requestObject.IsSetNone())
            {
                context.Writer.WritePropertyName("none");
                context.Writer.WriteStartObject();
                NoneMarshaller.Instance.Marshall(requestObject.None, context);
                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>        
        public readonly static AuthorizationConfigMarshaller Instance = new AuthorizationConfigMarshaller();
    }
}
