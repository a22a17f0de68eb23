using System.Collections.Generic;

using Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Represents the output of a ListTelemetryQuerySessions operation.
    /// </summary>
    public class ListTelemetryQuerySessionsResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// If the response is truncated, it includes a NextToken field. This token can be provided
        /// in a subsequent request to continue listing telemetry query sessions from where the
        /// previous operation stopped.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Only null means unset. An empty token still counts as set, but the paginator stops
            // on it.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Sessions. 
        /// <para>
        /// A list of the telemetry query sessions.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<SessionSummary> Sessions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<SessionSummary>() : null;

        // Check to see if Sessions property is set
        internal bool IsSetSessions()
        {
            // An empty Sessions list counts as unset only when InitializeCollections pre-fills it.
            // Otherwise any non-null list, even an empty one, counts as set.
            return this.Sessions != null && (this.Sessions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

    }
}
