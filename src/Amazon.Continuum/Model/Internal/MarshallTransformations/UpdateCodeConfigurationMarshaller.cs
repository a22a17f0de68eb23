/*
 * Writes the members of an UpdateCodeConfiguration into a JSON object that the caller has already
 * opened, so the caller owns the enclosing braces. A null configuration writes nothing, which
 * leaves the caller with {}. Each set member becomes a nested object whose contents are written by
 * EnvironmentConfigurationMarshaller or EnvironmentSourceConfigurationMarshaller. This method
 * opens and closes the braces around each of them.
 */
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// UpdateCodeConfiguration Marshaller
    /// </summary>       
    public class UpdateCodeConfigurationMarshaller : IRequestMarshaller<UpdateCodeConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// Writes into the Utf8JsonWriter (push model) token per token received from service.
        /// </summary>  
        public void Marshall(UpdateCodeConfiguration requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

            // The start and end must pair around the nested call, because the nested marshaller
            // writes only properties. With only SourceConfiguration set, the output is
            // "sourceConfiguration":{...} and nothing is written for environmentConfiguration.
            if(requestObject.IsSetEnvironmentConfiguration())
            {
                context.Writer.WritePropertyName("environmentConfiguration");
                context.Writer.WriteStartObject();

                EnvironmentConfigurationMarshaller.Instance.Marshall(requestObject.EnvironmentConfiguration, context);

                context.Writer.WriteEndObject();
            }

            if(requestObject.IsSetSourceConfiguration())
            {
                context.Writer.WritePropertyName("sourceConfiguration");
                context.Writer.WriteStartObject();

                EnvironmentSourceConfigurationMarshaller.Instance.Marshall(requestObject.SourceConfiguration, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton instance of UpdateCodeConfigurationMarshaller
        /// </summary>
        public static readonly UpdateCodeConfigurationMarshaller Instance = new UpdateCodeConfigurationMarshaller();
    }
}
