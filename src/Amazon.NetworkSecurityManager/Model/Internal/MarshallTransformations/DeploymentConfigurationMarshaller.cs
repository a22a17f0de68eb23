/*
 * Writes a DeploymentConfiguration's single optional flag as a JSON property onto the context's
 * writer. It opens no object itself, so the caller must already be inside one.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.NetworkSecurityManager.Model;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DeploymentConfiguration Marshaller
    /// </summary>
    public class DeploymentConfigurationMarshaller : IRequestMarshaller<DeploymentConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(DeploymentConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration adds nothing to the output.
            if(requestObject == null)
                return;
            // Skipping an unset flag leaves the property out entirely; .Value is read only once
            // the flag is known to be set.
            if(requestObject.IsSetEnableCrossAccountVisibility())
            {
                context.Writer.WritePropertyName("enableCrossAccountVisibility");
                context.Writer.WriteBooleanValue(requestObject.EnableCrossAccountVisibility.Value);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static DeploymentConfigurationMarshaller Instance = new DeploymentConfigurationMarshaller();
    }
}
