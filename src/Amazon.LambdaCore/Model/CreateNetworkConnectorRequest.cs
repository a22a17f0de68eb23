using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the CreateNetworkConnector operation.
    /// </summary>
    public partial class CreateNetworkConnectorRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken.
        /// <para>
        /// A unique token for the request; the marshaller makes one when it is unset.
        /// </para>
        /// </summary>
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property Configuration.
        /// <para>
        /// The network connector configuration.
        /// </para>
        /// </summary>
        public NetworkConnectorConfiguration Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The name of the network connector.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property OperatorRole.
        /// <para>
        /// The role the service assumes to operate the network connector.
        /// </para>
        /// </summary>
        public string OperatorRole { get; set; }

        // Check to see if OperatorRole property is set
        internal bool IsSetOperatorRole()
        {
            return this.OperatorRole != null;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags to put on the network connector.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
