/*
 * Writes the fields of an EnvironmentRepositorySource that have been set as JSON properties
 * through the context's writer. It adds name and value pairs to an object the caller has already
 * opened, and it neither opens nor closes an object itself.
 */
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
    /// EnvironmentRepositorySource Marshaller
    /// </summary>
    public class EnvironmentRepositorySourceMarshaller : IRequestMarshaller<EnvironmentRepositorySource, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(EnvironmentRepositorySource requestObject, JsonMarshallerContext context)
        {
            // A null source writes nothing, so the enclosing JSON object simply lacks these
            // properties.
            if(requestObject == null)
                return;
            // Each field is written only when its IsSet check passes, so unset fields are left out
            // rather than sent as null. The properties come out in a fixed order: defaultBranch,
            // integrationId, repository.
            if(requestObject.IsSetDefaultBranch())
            {
                context.Writer.WritePropertyName("defaultBranch");
                context.Writer.WriteStringValue(requestObject.DefaultBranch);
            }

            if(requestObject.IsSetIntegrationId())
            {
                context.Writer.WritePropertyName("integrationId");
                context.Writer.WriteStringValue(requestObject.IntegrationId);
            }

            if(requestObject.IsSetRepository())
            {
                context.Writer.WritePropertyName("repository");
                context.Writer.WriteStringValue(requestObject.Repository);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static EnvironmentRepositorySourceMarshaller Instance = new EnvironmentRepositorySourceMarshaller();
    }
}
