using Amazon.CloudWatchOmni.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the ListTelemetryQuerySessions operation.
    /// Lists asynchronous telemetry query sessions.
    /// </summary>
    public class ListTelemetryQuerySessionsRequest : AmazonCloudWatchOmniRequest
    {

        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of telemetry query sessions to return.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // This tests presence only. Null means no limit is sent. The 1 to 100 range is
            // declared by the attribute and is not tested here.
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// The token to use for pagination when retrieving results.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // The paginator overwrites this property before each page. Null means the first page
            // is requested.
            return this.NextToken != null;
        }

    }
}
