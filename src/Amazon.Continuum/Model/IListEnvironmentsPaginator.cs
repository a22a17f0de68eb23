using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListEnvironments operation
    /// </summary>
    public interface IListEnvironmentsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListEnvironmentsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        IPaginatedEnumerable<EnvironmentListEntry> Items { get; }
    }
}
