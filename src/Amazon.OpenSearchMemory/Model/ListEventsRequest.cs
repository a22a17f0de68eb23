using System;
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
    /// Container for the parameters to the ListEvents operation.
    /// <p>Retrieves long-term memory events from a memory. This operation supports pagination
    /// for browsing through large sets of events.</p>
    /// </summary>
    public class ListEventsRequest : AmazonOpenSearchMemoryRequest
    {
        /// <summary>
        /// Gets and sets the property ActorId. 
        /// <p>The actor identifier. Used to scope the event listing.</p>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=255)]
        public string ActorId { get; set; }

        // Check to see if ActorId property is set
        internal bool IsSetActorId()
        {
            // Null means unset; because the property is required, a null ActorId leaves the
            // request incomplete.
            return this.ActorId != null;
        }

        /// <summary>
        /// Gets and sets the property EventTimestampAfter. 
        /// <p>Filter events created after this timestamp (epoch seconds).</p>
        /// </summary>
        public DateTime? EventTimestampAfter { get; set; }

        // Check to see if EventTimestampAfter property is set
        internal bool IsSetEventTimestampAfter()
        {
            // HasValue distinguishes an absent bound from any real timestamp, including the
            // DateTime default.
            return this.EventTimestampAfter.HasValue;
        }

        /// <summary>
        /// Gets and sets the property EventTimestampBefore. 
        /// <p>Filter events created before this timestamp (epoch seconds).</p>
        /// </summary>
        public DateTime? EventTimestampBefore { get; set; }

        // Check to see if EventTimestampBefore property is set
        internal bool IsSetEventTimestampBefore()
        {
            return this.EventTimestampBefore.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <p>Maximum number of events to return per page.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Only a supplied value counts, so zero is sent as set; the 1 to 100 range is declared
            // on the property, not enforced here.
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MetadataFilters. 
        /// <p>Key-value equality filters on event metadata. Each key must be unique. Multiple
        /// filters are OR.</p>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=15)]
        public Dictionary<string, string> MetadataFilters { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if MetadataFilters property is set
        internal bool IsSetMetadataFilters()
        {
            // With InitializeCollections on, an empty dictionary is the default and counts as
            // unset; with it off, even an empty non-null dictionary counts as set.
            return this.MetadataFilters != null && (this.MetadataFilters.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <p>Token for pagination. Null on the first call.</p>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // An empty string counts as set here, unlike the paginator, which stops on null or
            // empty.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property SessionId. 
        /// <p>The session identifier. Used to scope the event listing.</p>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=255)]
        public string SessionId { get; set; }

        // Check to see if SessionId property is set
        internal bool IsSetSessionId()
        {
            // SessionId is required alongside ActorId and SpaceId; null reads as not supplied.
            return this.SessionId != null;
        }

        /// <summary>
        /// Gets and sets the property SortOrder. 
        /// <p>Sort order by event timestamp (oldest or latest first). Defaults to latest.</p>
        /// </summary>
        public SortOrder SortOrder { get; set; }

        // Check to see if SortOrder property is set
        internal bool IsSetSortOrder()
        {
            // SortOrder is a reference type, so null means no order chosen and the service default
            // applies.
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
            // SpaceId is required; null reads as unset, while length limits of 1 to 64 are only
            // declared.
            return this.SpaceId != null;
        }
    }
}
