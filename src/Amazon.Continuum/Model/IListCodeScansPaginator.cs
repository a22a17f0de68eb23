using Amazon.Runtime;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Paginator for the ListCodeScans operation
    /// </summary>
    public interface IListCodeScansPaginator
    {
        /// <summary>
        /// Enumerable containing all full responses for the operation
        /// </summary>
        IPaginatedEnumerable<ListCodeScansResponse> Responses { get; }

        /// <summary>
        /// Enumerable containing all of the Scans
        /// </summary>
        IPaginatedEnumerable<CodeScanSummary> Scans { get; }
    }
}
