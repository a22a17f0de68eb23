using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.OpenSearchMemory;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Container for the parameters to the ListMemories operation.
    /// <p>Retrieves memories from a memory resource. This operation supports filtering by
    /// actor, session, memory strategy, sorting, and pagination.</p>
    /// </summary>
    public class ListMemoriesRequest : AmazonOpenSearchMemoryRequest
    {
        /// <summary>
        /// Gets and sets the property ActorIds. 
        /// <p>Actor identifiers to filter memories by. Required for non-administrator users.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=10)]
        public List<string> ActorIds { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if ActorIds property is set
        internal bool IsSetActorIds()
        {
            // Follows the collection rule: an empty list is unset when collections are
            // pre-initialized, and set when they are not.
            return this.ActorIds != null && (this.ActorIds.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <p>The maximum number of memories to return in a single page.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Null means the service picks the page size; any value, even out of range, counts as
            // set.
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MemoryStrategies. 
        /// <p>Specifies which memory extraction strategies and their namespaces to filter by.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=5)]
        public List<StrategySelector> MemoryStrategies { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<StrategySelector>() : null;

        // Check to see if MemoryStrategies property is set
        internal bool IsSetMemoryStrategies()
        {
            // Same collection rule as ActorIds; declared bounds are 1 to 5 selectors.
            return this.MemoryStrategies != null && (this.MemoryStrategies.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <p>A token used to retrieve a specific page of results; obtained from the previous
        /// list response.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null requests the first page; the paginator overwrites this value on each page.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property SessionIds. 
        /// <p>Session identifiers to filter memories by. Required for non-administrator users.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=10)]
        public List<string> SessionIds { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if SessionIds property is set
        internal bool IsSetSessionIds()
        {
            // Same collection rule as ActorIds; declared bounds are 1 to 10 identifiers.
            return this.SessionIds != null && (this.SessionIds.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property SortBy. 
        /// <p>The field to sort memories by. Defaults to EVENT_TIMESTAMP.</p>
        /// </summary>
        public MemorySortField SortBy { get; set; }

        // Check to see if SortBy property is set
        internal bool IsSetSortBy()
        {
            // Null leaves the sort field to the service default.
            return this.SortBy != null;
        }

        /// <summary>
        /// Gets and sets the property SortOrder. 
        /// <p>Sort order by event timestamp (oldest or latest first). Defaults to latest.</p>
        /// </summary>
        public SortOrder SortOrder { get; set; }

        // Check to see if SortOrder property is set
        internal bool IsSetSortOrder()
        {
            // Null leaves the sort direction to the service default.
            return this.SortOrder != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <p>The space identifier. Used to route the request to the correct data plane.</p>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId is the only property declared required on this request; null reads as unset.
            return this.SpaceId != null;
        }
    }
}
