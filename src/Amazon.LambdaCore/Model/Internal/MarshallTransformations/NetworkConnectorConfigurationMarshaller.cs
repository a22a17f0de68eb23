/*
 * Writes a NetworkConnectorConfiguration as JSON properties into the writer of a
 * JsonMarshallerContext. The caller must already have an object open. This marshaller adds a
 * VpcEgressConfiguration property, opens a nested object for it, and lets
 * NetworkConnectorVpcEgressConfigurationMarshaller write that object's contents before closing it.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.LambdaCore.Model;

namespace Amazon.LambdaCore.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// NetworkConnectorConfiguration Marshaller
    /// </summary>
    public class NetworkConnectorConfigurationMarshaller : IRequestMarshaller<NetworkConnectorConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(NetworkConnectorConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes nothing, so the enclosing object gains no property from
            // it.
            if(requestObject == null)
                return;
            if(requestObject.IsSetVpcEgressConfiguration())
            {
                context.Writer.WritePropertyName("VpcEgressConfiguration");
                // The nested object's start and end tokens are written around the nested
                // marshaller's call. Removing either one leaves the JSON unbalanced.
                context.Writer.WriteStartObject();

                var marshaller = NetworkConnectorVpcEgressConfigurationMarshaller.Instance;
                marshaller.Marshall(requestObject.VpcEgressConfiguration, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static NetworkConnectorConfigurationMarshaller Instance = new NetworkConnectorConfigurationMarshaller();
    }
}
