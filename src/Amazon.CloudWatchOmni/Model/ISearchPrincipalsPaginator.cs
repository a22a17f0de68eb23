using Amazon.Runtime;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Paginator for the SearchPrincipals operation
    /// </summary>
    public interface ISearchPrincipalsPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<SearchPrincipalsResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Results
        /// </summary>
        IPaginatedEnumerable<PrincipalSearchResult> Results { get; }
    }
}
