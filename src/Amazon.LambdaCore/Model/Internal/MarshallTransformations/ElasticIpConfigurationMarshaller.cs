/*
 * Writes an ElasticIpConfiguration into JSON through the Utf8JsonWriter held by the marshaller
 * context. It writes a property name and value but no braces, so the caller must already have an
 * object open.
 */
using System;
using System.Text.Json;

using Amazon.LambdaCore;
using Amazon.LambdaCore.Model;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ElasticIpConfiguration Marshaller
    /// </summary>
    public class ElasticIpConfigurationMarshaller : IRequestMarshaller<ElasticIpConfiguration, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        public void Marshall(ElasticIpConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes nothing, so the enclosing object simply lacks a Type
            // property.
            if(requestObject == null)
                return;
            Utf8JsonWriter writer = context.Writer;
            // When Type is unset it is omitted, rather than being written as a JSON null.
            if(requestObject.IsSetType())
            {
                writer.WritePropertyName("Type");
                writer.WriteStringValue(requestObject.Type);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static ElasticIpConfigurationMarshaller Instance = new ElasticIpConfigurationMarshaller();
    }
}
