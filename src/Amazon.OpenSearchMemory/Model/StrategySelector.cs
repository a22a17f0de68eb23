using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Selects memory strategies, and the type of memory, to filter by.
    /// </summary>
    public class StrategySelector
    {
        /// <summary>
        /// Gets and sets the property MemoryStrategyNames.
        /// <para>
        /// The names of the memory strategies.
        /// </para>
        /// </summary>
        public List<string> MemoryStrategyNames { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if MemoryStrategyNames property is set
        internal bool IsSetMemoryStrategyNames()
        {
            return this.MemoryStrategyNames != null && (this.MemoryStrategyNames.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property MemoryType.
        /// <para>
        /// The type of memory.
        /// </para>
        /// </summary>
        public MemoryType MemoryType { get; set; }

        // Check to see if MemoryType property is set
        internal bool IsSetMemoryType()
        {
            return this.MemoryType != null;
        }
    }
}
