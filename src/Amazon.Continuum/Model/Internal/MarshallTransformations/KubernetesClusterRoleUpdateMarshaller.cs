using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// KubernetesClusterRoleUpdate Marshaller
    /// </summary>
    public class KubernetesClusterRoleUpdateMarshaller : IRequestMarshaller<KubernetesClusterRoleUpdate, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(KubernetesClusterRoleUpdate requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static KubernetesClusterRoleUpdateMarshaller Instance = new KubernetesClusterRoleUpdateMarshaller();
    }
}
