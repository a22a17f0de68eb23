using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.OpenSearchMemory;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Response to the ListMemories operation.
    /// </summary>
    public class ListMemoriesResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Memories. 
        /// <p>A list of MemoryListSummaries each containing information about a single memory.
        /// Excludes the memory payload.</p>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<MemoryListSummary> Memories { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<MemoryListSummary>() : null;

        // Check to see if Memories property is set
        internal bool IsSetMemories()
        {
            // Empty and pre-initialized counts as unset; the paginator substitutes an empty list
            // when this is null.
            return this.Memories != null && (this.Memories.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <p>A token to retrieve the next page of results; if nothing is returned, this is the
        /// last page.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null or empty marks the last page for the paginator.
            return this.NextToken != null;
        }
    }
}
