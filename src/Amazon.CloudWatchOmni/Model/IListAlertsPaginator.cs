using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the ListAlerts operation
    /// </summary>
    public interface IListAlertsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListAlertsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        IPaginatedEnumerable<AlertSummary> Items { get; }
    }
}
