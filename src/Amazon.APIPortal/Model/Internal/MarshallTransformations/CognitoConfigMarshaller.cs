/*
 * Writes the four optional CognitoConfig string fields as JSON properties into an object that
 * AuthorizationConfigMarshaller has already opened under cognitoConfig.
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
    public class CognitoConfigMarshaller : IRequestMarshaller<CognitoConfig, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(CognitoConfig requestObject, JsonMarshallerContext context)
        {
            // A null config writes nothing, so cognitoConfig serialises as an empty object.
            if(requestObject == null)
                return;

            // Each field is written only when its IsSet check passes, in the order appClientId,
            // identityPoolId, userPoolArn, userPoolDomain, and always as a JSON string.
            if(requestObject.IsSetAppClientId())
            {
                context.Writer.WritePropertyName("appClientId");
                context.Writer.WriteStringValue(requestObject.AppClientId);
            }

            if(requestObject.IsSetIdentityPoolId())
            {
                context.Writer.WritePropertyName("identityPoolId");
                context.Writer.WriteStringValue(requestObject.IdentityPoolId);
            }

            if(requestObject.IsSetUserPoolArn())
            {
                context.Writer.WritePropertyName("userPoolArn");
                context.Writer.WriteStringValue(requestObject.UserPoolArn);
            }

            if(requestObject.IsSetUserPoolDomain())
            {
                context.Writer.WritePropertyName("userPoolDomain");
                context.Writer.WriteStringValue(requestObject.UserPoolDomain);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>        
        public readonly static CognitoConfigMarshaller Instance = new CognitoConfigMarshaller();
    }
}
