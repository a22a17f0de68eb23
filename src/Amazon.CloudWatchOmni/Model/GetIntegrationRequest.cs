using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetIntegration operation.
    /// Returns details of an integration for a specific identifier.
    /// </summary>
    public class GetIntegrationRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property Identifier. 
        /// <para>
        /// The integration identifier.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public IntegrationIdentifier Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            // Identifier is an IntegrationIdentifier object rather than a plain string. Only a
            // null reference reads as unset, whatever the object's own members hold.
            return this.Identifier != null;
        }
    }
}
