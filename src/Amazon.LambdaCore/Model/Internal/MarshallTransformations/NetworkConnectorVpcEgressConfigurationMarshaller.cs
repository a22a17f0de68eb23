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
    /// NetworkConnectorVpcEgressConfiguration Marshaller
    /// </summary>
    public class NetworkConnectorVpcEgressConfigurationMarshaller : IRequestMarshaller<NetworkConnectorVpcEgressConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(NetworkConnectorVpcEgressConfiguration requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static NetworkConnectorVpcEgressConfigurationMarshaller Instance = new NetworkConnectorVpcEgressConfigurationMarshaller();
    }
}
