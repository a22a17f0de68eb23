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
    /// PortalTheme Marshaller
    /// </summary>
    public class PortalThemeMarshaller : IRequestMarshaller<PortalTheme, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(PortalTheme requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static PortalThemeMarshaller Instance = new PortalThemeMarshaller();
    }
}
