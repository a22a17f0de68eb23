using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The schema registry details.
    /// </summary>
    public partial class SchemaRegistryConfiguration
    {
        /// <summary>
        /// Gets and sets the property ConfluentPublicRegistryConfiguration. 
        /// <para>
        /// The Confluent PublicSchema Registry configuration.
        /// </para>
        /// </summary>
        public ConfluentPublicRegistryConfiguration ConfluentPublicRegistryConfiguration { get; set; }

        // Check to see if ConfluentPublicRegistryConfiguration property is set
        internal bool IsSetConfluentPublicRegistryConfiguration()
        {
            // Optional. Only RegistryUri is required, so a registry without Confluent settings is
            // still complete.
            return this.ConfluentPublicRegistryConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property RegistryUri. 
        /// <para>
        /// The schema registry URI.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string RegistryUri { get; set; }

        // Check to see if RegistryUri property is set
        internal bool IsSetRegistryUri()
        {
            // Required URI of up to 2048 characters. Null reads as unset.
            return this.RegistryUri != null;
        }

    }
}
