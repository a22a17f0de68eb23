/*
 * Serializes an EnvironmentSourceConfiguration into the two JSON arrays repositorySources and
 * s3Sources, delegating each element to the marshaller for its type. The element marshallers write
 * only properties, so this code opens and closes an object around each call. Without those calls
 * the element properties would land bare inside the array. An array is written only when its list
 * is non-null and holds at least one item.
 */
using System.Text.Json;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// EnvironmentSourceConfiguration Marshaller
    /// </summary>       
    public class EnvironmentSourceConfigurationMarshaller : IRequestMarshaller<EnvironmentSourceConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the requst object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(EnvironmentSourceConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes no properties at all.
            if (requestObject == null)
                return;

            // An empty list fails IsSetRepositorySources, so the property is left out rather than
            // sent as []. For example, 2 entries write "repositorySources":[{...},{...}], while 0
            // entries write nothing.
            if (requestObject.IsSetRepositorySources())
            {
                context.Writer.WritePropertyName("repositorySources");
                context.Writer.WriteStartArray();
                foreach (var requestObjectRepositorySourcesListValue in requestObject.RepositorySources)
                {
                    context.Writer.WriteStartObject();

                    EnvironmentRepositorySourceMarshaller.Instance.Marshall(requestObjectRepositorySourcesListValue, context);

                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }

            // A null entry inside S3Sources still produces {}, because the S3 marshaller returns
            // without writing when it is given null.
            if (requestObject.IsSetS3Sources())
            {
                context.Writer.WritePropertyName("s3Sources");
                context.Writer.WriteStartArray();
                foreach (var requestObjectS3SourcesListValue in requestObject.S3Sources)
                {
                    context.Writer.WriteStartObject();

                    EnvironmentS3IntegrationSourceMarshaller.Instance.Marshall(requestObjectS3SourcesListValue, context);

                    context.Writer.WriteEndObject();
                }
                context.Writer.WriteEndArray();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public static readonly EnvironmentSourceConfigurationMarshaller Instance = new EnvironmentSourceConfigurationMarshaller();
    }
}
