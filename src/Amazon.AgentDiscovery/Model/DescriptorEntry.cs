using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// One descriptor of a public record.
    /// </summary>
    public class DescriptorEntry
    {
        /// <summary>
        /// Gets and sets the property AdditionalData.
        /// <para>
        /// Further entries nested under this one, by name.
        /// </para>
        /// </summary>
        public Dictionary<string, DescriptorEntry> AdditionalData { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, DescriptorEntry>() : null;

        // Check to see if AdditionalData property is set
        internal bool IsSetAdditionalData()
        {
            return this.AdditionalData != null && (this.AdditionalData.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Data.
        /// <para>
        /// The descriptor's content.
        /// </para>
        /// </summary>
        public string Data { get; set; }

        // Check to see if Data property is set
        internal bool IsSetData()
        {
            return this.Data != null;
        }

        /// <summary>
        /// Gets and sets the property Source.
        /// <para>
        /// Where the descriptor's content came from.
        /// </para>
        /// </summary>
        public DescriptorSource Source { get; set; }

        // Check to see if Source property is set
        internal bool IsSetSource()
        {
            return this.Source != null;
        }

        /// <summary>
        /// Gets and sets the property Version.
        /// <para>
        /// The version of the descriptor's schema.
        /// </para>
        /// </summary>
        public string Version { get; set; }

        // Check to see if Version property is set
        internal bool IsSetVersion()
        {
            return this.Version != null;
        }
    }
}
