using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the ListAccessProfiles operation
    /// </summary>
    public interface IListAccessProfilesPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListAccessProfilesResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        IPaginatedEnumerable<AccessProfileSummary> Items { get; }
    }
}
