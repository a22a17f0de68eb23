using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListCodeIssues operation
    /// </summary>
    public interface IListCodeIssuesPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListCodeIssuesResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Items
        /// </summary>
        IPaginatedEnumerable<IssueSummary> Items { get; }
    }
}
