using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;


namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Configuration for the network connector.
    /// </summary>
    public class NetworkConnectorConfiguration
    {
        /// <summary>
        /// Gets and sets the property VpcEgressConfiguration. 
        /// <para>
        /// VPC egress configuration for the network connector.
        /// </para>
        /// </summary>
        public NetworkConnectorVpcEgressConfiguration VpcEgressConfiguration { get; set; }
        // Check to see if VpcEgressConfiguration property is set
        internal bool IsSetVpcEgressConfiguration()
        {
            // This is the only field. A configuration without a VPC egress object reports as unset
            // and carries nothing else.
            return this.VpcEgressConfiguration != null;
        }

    }
}
