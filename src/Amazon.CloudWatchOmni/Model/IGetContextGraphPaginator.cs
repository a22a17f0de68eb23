using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the GetContextGraph operation
    /// </summary>
    public interface IGetContextGraphPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<GetContextGraphResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Nodes
        /// </summary>
        IPaginatedEnumerable<Node> Nodes { get; }
    }
}
