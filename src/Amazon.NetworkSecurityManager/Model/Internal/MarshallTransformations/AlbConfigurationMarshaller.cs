/*
 * Writes the ipAddressType and scheme of an AlbConfiguration as JSON string properties into the
 * object the caller opened, and skips any member that is not set.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// AlbConfiguration Marshaller
    /// </summary>
    public class AlbConfigurationMarshaller : IRequestMarshaller<AlbConfiguration, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the object to a request.
        /// </summary>  
        public void Marshall(AlbConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null input writes no properties.
            if (requestObject == null)
                return;

            if(requestObject.IsSetIpAddressType())
            {
                context.Writer.WritePropertyName("ipAddressType");
                // The value is turned into its string form with an explicit cast before writing,
                // and AlbConfigurationUnmarshaller casts the same string back to IpAddressType
                // when reading.
                context.Writer.WriteStringValue((string)requestObject.IpAddressType);
            }
            if(requestObject.IsSetScheme())
            {
                context.Writer.WritePropertyName("scheme");
                context.Writer.WriteStringValue((string)requestObject.Scheme);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public static readonly AlbConfigurationMarshaller Instance = new AlbConfigurationMarshaller();
    }
}
