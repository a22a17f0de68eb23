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
    /// UpdateEnvironmentConfiguration Marshaller
    /// </summary>       
    public class UpdateEnvironmentConfigurationMarshaller : IRequestMarshaller<UpdateEnvironmentConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// Writes into the Utf8JsonWriter (push model) token per token received from service.
        /// </summary>  
        public void Marshall(UpdateEnvironmentConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes no properties; the caller's braces still produce an
            // empty object.
            if(requestObject == null)
                return;

            if(requestObject.IsSetCodeConfiguration())
            {
                context.Writer.WritePropertyName("codeConfiguration");
                context.Writer.WriteStartObject();

                UpdateCodeConfigurationMarshaller.Instance.Marshall(requestObject.CodeConfiguration, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton instance of UpdateEnvironmentConfigurationMarshaller
        /// </summary>
        public static readonly UpdateEnvironmentConfigurationMarshaller Instance = new UpdateEnvironmentConfigurationMarshaller();
    }
}
