/*
 * Writes the members of a CreateCodeConfiguration into a JSON object the caller has already
 * opened. Each nested configuration is emitted only when it was set. The caller owns the
 * surrounding braces, while this method writes property names and brackets each nested
 * marshaller's output with its own start and end object.
 */
using System.Text.Json;
using System.Text.Json;

using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// CreateCodeConfiguration Marshaller
    /// </summary>       
    public class CreateCodeConfigurationMarshaller : IRequestMarshaller<CreateCodeConfiguration, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(CreateCodeConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes nothing, leaving the caller's enclosing object without
            // these properties.
            if(requestObject == null)
                return;

            if(requestObject.IsSetEnvironmentConfiguration())
            {
                context.Writer.WritePropertyName("environmentConfiguration");
                // The nested marshaller writes only members, so the braces around it must be
                // written here, opening before the call and closing after it.
                context.Writer.WriteStartObject();

                EnvironmentConfigurationMarshaller.Instance.Marshall(requestObject.EnvironmentConfiguration, context);

                context.Writer.WriteEndObject();
            }

            // Independent of the first block: either property, both or neither may appear, in this
            // fixed order.
            if(requestObject.IsSetSourceConfiguration())
            {
                context.Writer.WritePropertyName("sourceConfiguration");
                context.Writer.WriteStartObject();

                EnvironmentSourceConfigurationMarshaller.Instance.Marshall(requestObject.SourceConfiguration, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly CreateCodeConfigurationMarshaller Instance = new CreateCodeConfigurationMarshaller(); 
    }
}
