/*
 * Writes the fields of an ApiSignature as JSON properties into an object the caller has already
 * opened on context.Writer. The caller also writes the property name and closes the object, as
 * CreateManagedApiRequestMarshaller does for apiSignature.
 */
using System;
using System.Text.Json;
using System.IO;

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
    public class ApiSignatureMarshaller : IRequestMarshaller<ApiSignature, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(ApiSignature requestObject, JsonMarshallerContext context)
        {
            // A null signature writes nothing, so the caller's enclosing braces still produce an
            // empty object.
            if(requestObject == null)
                return;

            // Each property is written only when its IsSet check passes, so unset fields are left
            // out of the body rather than sent as null. The write order is hostname, method, path,
            // port, resourceArn.
            if(requestObject.IsSetHostname())
            {
                context.Writer.WritePropertyName("hostname");
                context.Writer.WriteStringValue(requestObject.Hostname);
            }

            if(requestObject.IsSetMethod())
            {
                context.Writer.WritePropertyName("method");
                context.Writer.WriteStringValue(requestObject.Method);
            }

            if(requestObject.IsSetPath())
            {
                context.Writer.WritePropertyName("path");
                context.Writer.WriteStringValue(requestObject.Path);
            }

            if(requestObject.IsSetPort())
            {
                context.Writer.WritePropertyName("port");
                // The cast unwraps Port only after IsSetPort has passed, and writes it as a JSON
                // number, for example 443 rather than "443".
                context.Writer.WriteNumberValue((System.Int32)requestObject.Port);
            }

            if(requestObject.IsSetResourceArn())
            {
                context.Writer.WritePropertyName("resourceArn");
                context.Writer.WriteStringValue(requestObject.ResourceArn);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>        
        public readonly static ApiSignatureMarshaller Instance = new ApiSignatureMarshaller();
    }
}
