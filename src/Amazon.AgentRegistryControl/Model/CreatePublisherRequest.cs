using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the CreatePublisher operation.
    /// </summary>
    public partial class CreatePublisherRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken.
        /// <para>
        /// A unique, case-sensitive token that makes the call idempotent. When unset, a new one is generated.
        /// </para>
        /// </summary>
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags to attach to the publisher.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Value.
        /// <para>
        /// The identifier that backs the publisher.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public Identifier Value { get; set; }

        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            return this.Value != null;
        }
    }
}
