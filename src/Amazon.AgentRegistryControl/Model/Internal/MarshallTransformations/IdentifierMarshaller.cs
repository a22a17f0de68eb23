/*
 * Writes an Identifier into the context's JSON writer, adding a "domain" property only when Domain
 * is set, and writes nothing for a null object.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.AgentRegistryControl.Model;

namespace Amazon.AgentRegistryControl.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Identifier Marshaller
    /// </summary>
    public class IdentifierMarshaller : IRequestMarshaller<Identifier, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(Identifier requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;
            // An unset Domain leaves the key out instead of writing a JSON null.
            if(requestObject.IsSetDomain())
            {
                // The property name must come before its value so the writer forms one name/value
                // pair.
                context.Writer.WritePropertyName("domain");
                context.Writer.WriteStringValue(requestObject.Domain);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static IdentifierMarshaller Instance = new IdentifierMarshaller();
    }
}
