using Amazon.Continuum;
using Amazon.Continuum.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListCodeScans operation.
    /// Lists scans conducted on the environment.
    /// </summary>
    public class ListCodeScansRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property EnvironmentId. 
        /// <para>
        /// The unique ID of the environment.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string EnvironmentId { get; set; }
        // Check to see if EnvironmentId property is set
        internal bool IsSetEnvironmentId()
        {
            // Only null counts as unset; an empty string is reported as set even though the
            // attribute requires at least one character.
            return this.EnvironmentId != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of scans to return in a single response.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }
        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // A nullable int lets "not sent" differ from an explicit value; when set it should lie
            // within 1 to 100.
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// Token for retrieving the next page of results if the response was paginated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // The paginator overwrites this on each page, so it reflects the token of the most
            // recent request.
            return this.NextToken != null;
        }

    }
}
