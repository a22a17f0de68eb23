using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Container for the parameters to the SearchPublicRecords operation.
    /// Queries the Agent Discovery service for records matching the specified criteria.
    /// </summary>
#pragma warning disable CS0618
    public class SearchPublicRecordsRequest : AmazonAgentDiscoveryRequest
    {
        /// <summary>
        /// Gets and sets the property Filters.
        /// <para>
        /// Additional structured filters specified as a JSON blob. Supported filter keys
        /// are <c>domain</c> and <c>recordType</c>, each accepting an <c>$eq</c> filter
        /// operator with a string value. Supported <c>recordType</c> values are <c>agent</c>
        /// and <c>mcpServer</c>.
        /// </para>
        /// </summary>
        public Amazon.Runtime.Documents.Document Filters { get; set; }
        // Check to see if Filters property is set
        internal bool IsSetFilters()
        {
            // Filters is a Document value, so "set" means it holds something other than a JSON
            // null.
            return !this.Filters.IsNull();
        }

        /// <summary>
        /// Gets and sets the property MaxResults.
        /// <para>
        /// The maximum number of records to return in this response. The default is 20.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=100)]
        public int? MaxResults { get; set; }
        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Null means the service applies its own default of 20; any value sent must lie within
            // 1 to 100.
            return this.MaxResults.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// A token to retrieve the next page of results.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Only null counts as unset, so an empty string would still be sent even though the
            // minimum length is 1.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property SearchQuery.
        /// <para>
        /// The search query string. The string can, for example, describe what you want to
        /// do or the tools you plan to use.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=0, Max=1024)]
        public string SearchQuery { get; set; }
        // Check to see if SearchQuery property is set
        internal bool IsSetSearchQuery()
        {
            // Unlike NextToken, an empty query is within range here since the minimum length is 0,
            // and it still counts as set.
            return this.SearchQuery != null;
        }
    }
}
