using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteNetworkConnector operation.
    /// Deletes a network connector with lifecycle management through state transitions.
    /// When a network connector is deleted, its configuration is removed, and any associated
    /// runtime networking resources have their network connector configuration detached.
    /// </summary>
    public class DeleteNetworkConnectorRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Identifier. 
        /// <para>
        /// The identifier of the network connector to delete. Can be the configuration ID,
        /// name, or ARN.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            // Identifier accepts an ID, a name or an ARN, all capped at 140 characters. Only null
            // counts as unset.
            return this.Identifier != null;
        }

    }
}
