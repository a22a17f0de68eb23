using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListAssociatedEnvironments operation
    /// </summary>
    public interface IListAssociatedEnvironmentsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListAssociatedEnvironmentsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the AssociatedEnvironments
        /// </summary>
        IPaginatedEnumerable<AssociatedEnvironment> AssociatedEnvironments { get; }
    }
}
