using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.APIPortal.Model;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DiscoveryInclusionFilters Marshaller
    /// </summary>
    public class DiscoveryInclusionFiltersMarshaller : IRequestMarshaller<DiscoveryInclusionFilters, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(DiscoveryInclusionFilters requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static DiscoveryInclusionFiltersMarshaller Instance = new DiscoveryInclusionFiltersMarshaller();
    }
}
