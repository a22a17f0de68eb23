using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListEnvironments operation.
    /// Lists BELLATIA environments available for validation.
    /// </summary>
    public class ListEnvironmentsRequest : AmazonContinuumRequest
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
            // Unset means the service default page size; when set, it must lie in 1 to 100.
            return this.MaxResults != null;
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// A token indicating where to start the list. Callers MUST NOT parse or synthesize
        /// a <c>nextToken</c> value; this value is only valid when provided as a response to
        /// a previous page call. 
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null means start from the first page. An empty string counts as set here but would
            // break the 1 to 2048 length rule.
            return this.NextToken != null;
        }
    }
}
