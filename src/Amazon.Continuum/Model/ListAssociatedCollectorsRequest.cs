using Amazon.Runtime.Internal;
using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListAssociatedCollectors operation.
    /// Returns a paginated list of BELLATIA-managed collectors that are associated with a specified
    /// environment.
    /// </summary>
    public class ListAssociatedCollectorsRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property EnvironmentId. 
        /// <para>
        /// The unique identifier of the environment for which to retrieve associated collectors.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string? EnvironmentId { get; set; }

        // Check to see if EnvironmentId property is set
        internal bool IsSetEnvironmentId()
        {
            // An empty string counts as set here, even though the Min=1 rule would reject it.
            return this.EnvironmentId != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of associated collectors to return per page. Valid range is 1-100.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Null means the service chooses the page size. Zero counts as set even though it lies
            // outside 1-100.
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// The token for the next set of results. Use the token returned in your previous response
        /// to retrieve the next page of results.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string? NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // The paginator overwrites this field on every page.
            return this.NextToken != null;
        }
    }
}
