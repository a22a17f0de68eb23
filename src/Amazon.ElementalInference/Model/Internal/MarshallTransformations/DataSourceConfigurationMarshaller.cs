/*
 * Writes a data source configuration into a JSON request body. Its one property, "fixtureId", is
 * written as a string only when it has been set.
 */
using System.Xml.Serialization;
using System.Text.Json;

using Amazon.ElementalInference;
using Amazon.ElementalInference.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.ElementalInference.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// DataSourceConfiguration Marshaller
    /// </summary>       
    public class DataSourceConfigurationMarshaller : IRequestMarshaller<DataSourceConfiguration, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(DataSourceConfiguration requestObject, JsonMarshallerContext context)
        {
            // A null configuration writes nothing.
            if(requestObject == null)
                return;

            // If FixtureId was never set, the key is omitted rather than written as null or as an
            // empty string.
            if(requestObject.IsSetFixtureId())
            {
                context.Writer.WritePropertyName("fixtureId");
                context.Writer.WriteStringValue(requestObject.FixtureId);
            }
        
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>       
        public readonly static DataSourceConfigurationMarshaller Instance = new DataSourceConfigurationMarshaller();        
    }
}
