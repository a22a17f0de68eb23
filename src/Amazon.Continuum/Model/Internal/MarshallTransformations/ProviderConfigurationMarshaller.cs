/*
 * Writes a ProviderConfiguration as JSON properties into an object the caller has already opened
 * on the shared writer. For each provider section that is set (github, gitlab or s3), it writes
 * the key and opens a nested object. That provider's marshaller then fills in its fields, and the
 * object is closed.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Provider Configuration Marshaller
    /// </summary>
    public class ProviderConfigurationMarshaller : IRequestMarshaller<ProviderConfiguration, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(ProviderConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes nothing. If the caller has already opened an object for
            // it, that object stays empty.
            if(requestObject == null)
                return;
            
            // Each section is checked on its own, and every section that is set is written. More
            // than one may therefore appear in the same object.
            if(requestObject.IsSetGithub())
            {
                context.Writer.WritePropertyName("github");
                context.Writer.WriteStartObject();

                // The nested marshaller writes only properties. The start and end calls around it
                // supply the braces.
                var marshaller = GitHubConfigurationMarshaller.Instance;
                marshaller.Marshall(requestObject.Github, context);

                context.Writer.WriteEndObject();
            }

            if(requestObject.IsSetGitlab())
            {
                context.Writer.WritePropertyName("gitlab");
                context.Writer.WriteStartObject();

                var marshaller = GitLabConfigurationMarshaller.Instance;
                marshaller.Marshall(requestObject.Gitlab, context);

                context.Writer.WriteEndObject();
            }

            if(requestObject.IsSetS3())
            {
                context.Writer.WritePropertyName("s3");
                context.Writer.WriteStartObject();

                var marshaller = S3ConfigurationMarshaller.Instance;
                marshaller.Marshall(requestObject.S3, context);

                context.Writer.WriteEndObject();
            }

        
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static ProviderConfigurationMarshaller Instance = new ProviderConfigurationMarshaller();
    }
}
