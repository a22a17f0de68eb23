/*
 * Writes an EnvironmentS3IntegrationSource as the JSON properties codePrefix, contextPrefix and
 * integrationId into an object the caller has already opened on the writer. Each property is
 * written only when its IsSet check finds a non-null value, so unset fields are left out rather
 * than sent as null. EnvironmentSourceConfigurationMarshaller calls Marshall once per s3Sources
 * element and writes the surrounding braces itself.
 */
using System.Text.Json;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// EnvironmentS3IntegrationSource Marshaller
    /// </summary>       
    public class EnvironmentS3IntegrationSourceMarshaller : IRequestMarshaller<EnvironmentS3IntegrationSource, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the requst object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(EnvironmentS3IntegrationSource requestObject, JsonMarshallerContext context)
        {
            // A null source writes nothing, which inside the caller's braces leaves an empty
            // object {}.
            if (requestObject == null)
                return;

            // An empty string is not null, so it still passes this check and is written as "".
            if (requestObject.IsSetCodePrefix())
            {
                context.Writer.WritePropertyName("codePrefix");
                context.Writer.WriteStringValue(requestObject.CodePrefix);
            }

            if (requestObject.IsSetContextPrefix())
            {
                context.Writer.WritePropertyName("contextPrefix");
                context.Writer.WriteStringValue(requestObject.ContextPrefix);
            }

            if (requestObject.IsSetIntegrationId())
            {
                context.Writer.WritePropertyName("integrationId");
                context.Writer.WriteStringValue(requestObject.IntegrationId);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly EnvironmentS3IntegrationSourceMarshaller Instance = new EnvironmentS3IntegrationSourceMarshaller();
    }
}
