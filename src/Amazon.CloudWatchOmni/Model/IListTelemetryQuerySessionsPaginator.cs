using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the ListTelemetryQuerySessions operation
    /// </summary>
    public interface IListTelemetryQuerySessionsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListTelemetryQuerySessionsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Sessions
        /// </summary>
        IPaginatedEnumerable<SessionSummary> Sessions { get; }
    }
}
