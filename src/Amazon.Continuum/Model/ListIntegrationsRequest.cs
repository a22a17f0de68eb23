using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListIntegrations operation.
    /// Lists ingress <c>Integration</c> marketplaces configured for subscribers to import
    /// review candidates from.
    /// </summary>
    public class ListIntegrationsRequest : AmazonContinuumRequest
    {

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of results to return in a single page.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }
        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Null leaves page size to the service; a set value must be between 1 and 100.
            return this.MaxResults != null;
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// A token indicating where to start the list. Callers MUST NOT parse or synthesize
        /// a <c>nextToken</c> value; the value is only valid when provided as a response to
        /// a previous page call. 
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null means the first page. An empty string is treated as set even though the length
            // must be 1 to 2048.
            return this.NextToken != null;
        }
    }
}
