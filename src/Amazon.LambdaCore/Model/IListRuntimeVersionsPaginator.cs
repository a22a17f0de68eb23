using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Paginator for the ListRuntimeVersions operation
    /// </summary>
    public interface IListRuntimeVersionsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListRuntimeVersionsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        IPaginatedEnumerable<RuntimeVersionInfo> Items { get; }
    }
}
