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
    /// Provenance Marshaller
    /// </summary>
    public class ProvenanceMarshaller : IRequestMarshaller<Provenance, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(Provenance requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static ProvenanceMarshaller Instance = new ProvenanceMarshaller();
    }
}
