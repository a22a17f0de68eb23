using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the GetNetworkConnector operation.
    /// Retrieves information about a network connector configuration.
    /// </summary>
    public class GetNetworkConnectorRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Identifier. 
        /// <para>
        /// The identifier of the network connector to retrieve. Can be the configuration ID,
        /// name, or ARN.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            // Identifier accepts an ID, a name or an ARN up to 140 characters, and only null
            // counts as unset.
            return this.Identifier != null;
        }

    }
}
