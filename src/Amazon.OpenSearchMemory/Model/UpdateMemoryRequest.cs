using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateMemory operation.
    /// </summary>
    public class UpdateMemoryRequest : AmazonOpenSearchMemoryRequest
    {
        /// <summary>
        /// Gets and sets the property ActorId.
        /// <para>
        /// The actor the memory belongs to.
        /// </para>
        /// </summary>
        public string ActorId { get; set; }

        // Check to see if ActorId property is set
        internal bool IsSetActorId()
        {
            return this.ActorId != null;
        }

        /// <summary>
        /// Gets and sets the property Content.
        /// <para>
        /// The new content of the memory.
        /// </para>
        /// </summary>
        public string Content { get; set; }

        // Check to see if Content property is set
        internal bool IsSetContent()
        {
            return this.Content != null;
        }

        /// <summary>
        /// Gets and sets the property MemoryId.
        /// <para>
        /// The identifier of the memory to update.
        /// </para>
        /// </summary>
        public string MemoryId { get; set; }

        // Check to see if MemoryId property is set
        internal bool IsSetMemoryId()
        {
            return this.MemoryId != null;
        }

        /// <summary>
        /// Gets and sets the property Metadata.
        /// <para>
        /// The memory's metadata.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Metadata { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Metadata property is set
        internal bool IsSetMetadata()
        {
            return this.Metadata != null && (this.Metadata.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property MetadataMode.
        /// <para>
        /// How the given metadata is applied to the memory's metadata.
        /// </para>
        /// </summary>
        public string MetadataMode { get; set; }

        // Check to see if MetadataMode property is set
        internal bool IsSetMetadataMode()
        {
            return this.MetadataMode != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId.
        /// <para>
        /// The space the memory is in.
        /// </para>
        /// </summary>
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            return this.SpaceId != null;
        }

        /// <summary>
        /// Gets and sets the property StrategyName.
        /// <para>
        /// The name of the memory strategy.
        /// </para>
        /// </summary>
        public string StrategyName { get; set; }

        // Check to see if StrategyName property is set
        internal bool IsSetStrategyName()
        {
            return this.StrategyName != null;
        }
    }
}
