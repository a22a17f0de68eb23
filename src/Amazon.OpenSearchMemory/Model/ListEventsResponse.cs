using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.OpenSearchMemory;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// ListEvents response including events and pagination metadata.
    /// </summary>
    public class ListEventsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Events. 
        /// <p>List of event summaries. Content and metadata are excluded. Use GetEvent to retrieve
        /// full details.</p>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<EventSummary> Events { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<EventSummary>() : null;

        // Check to see if Events property is set
        internal bool IsSetEvents()
        {
            // An empty list is the initialized default when InitializeCollections is on, so it
            // reads as unset; a null list always reads as unset.
            return this.Events != null && (this.Events.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <p>Present when more events are available. Pass this token in the next request.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null ends paging; the paginator also treats an empty string as the last page.
            return this.NextToken != null;
        }
    }
}
