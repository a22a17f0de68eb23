using Amazon.Runtime.Internal;
using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListAssociatedEnvironments operation.
    /// Returns a paginated list of environments that are associated with a specified BELLATIA-managed
    /// collector.
    /// </summary>
    public class ListAssociatedEnvironmentsRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property CollectorId. 
        /// <para>
        /// The unique identifier of the collector for which to retrieve associated environments.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string? CollectorId { get; set; }

        // Check to see if CollectorId property is set
        internal bool IsSetCollectorId()
        {
            // An empty string counts as set here, even though Min=1 would reject it.
            return this.CollectorId != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of associated environments to return per page. Valid range is 1-100.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Null leaves the page size to the service. Zero counts as set even though it lies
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
