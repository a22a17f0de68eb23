using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateSpace operation.
    /// </summary>
    public class UpdateSpaceRequest : AmazonOpenSearchMemoryRequest
    {
        /// <summary>
        /// Gets and sets the property EventExpiryDays.
        /// <para>
        /// After how many days events expire.
        /// </para>
        /// </summary>
        public int? EventExpiryDays { get; set; }

        // Check to see if EventExpiryDays property is set
        internal bool IsSetEventExpiryDays()
        {
            return this.EventExpiryDays.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ExtractionModelId.
        /// <para>
        /// The model that extracts memories.
        /// </para>
        /// </summary>
        public string ExtractionModelId { get; set; }

        // Check to see if ExtractionModelId property is set
        internal bool IsSetExtractionModelId()
        {
            return this.ExtractionModelId != null;
        }

        /// <summary>
        /// Gets and sets the property MemoryExpiryDays.
        /// <para>
        /// After how many days memories expire.
        /// </para>
        /// </summary>
        public int? MemoryExpiryDays { get; set; }

        // Check to see if MemoryExpiryDays property is set
        internal bool IsSetMemoryExpiryDays()
        {
            return this.MemoryExpiryDays.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MemoryStrategies.
        /// <para>
        /// The space's memory strategies.
        /// </para>
        /// </summary>
        public List<MemoryStrategy> MemoryStrategies { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<MemoryStrategy>() : null;

        // Check to see if MemoryStrategies property is set
        internal bool IsSetMemoryStrategies()
        {
            return this.MemoryStrategies != null && (this.MemoryStrategies.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property SpaceId.
        /// <para>
        /// The identifier of the space to update.
        /// </para>
        /// </summary>
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            return this.SpaceId != null;
        }
    }
}
