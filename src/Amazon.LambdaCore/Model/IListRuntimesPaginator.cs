using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Paginator for the ListRuntimes operation
    /// </summary>
    public interface IListRuntimesPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListRuntimesResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        IPaginatedEnumerable<RuntimeInfo> Items { get; }
    }
}
