using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListAssociatedCollectors operation
    /// </summary>
    public interface IListAssociatedCollectorsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListAssociatedCollectorsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the AssociatedCollectors
        /// </summary>
        IPaginatedEnumerable<AssociatedCollector> AssociatedCollectors { get; }
    }
}
