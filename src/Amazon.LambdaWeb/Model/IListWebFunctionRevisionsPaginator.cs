using Amazon.Runtime;
using System.Collections.Generic;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Paginator for the ListWebFunctionRevisions operation
    /// </summary>
    public interface IListWebFunctionRevisionsPaginator
    {
        /// <summary>
        /// A wrapper of the response from the ListWebFunctionRevisions operation allowing access
        /// to the response's properties. This wrapper also implements IEnumerable allowing enumeration
        /// of multiple response objects.
        /// </summary>
        IPaginatedEnumerable<ListWebFunctionRevisionsResponse> Responses { get; }

        /// <summary>
        /// An enumerable list of all the <a>FunctionRevisionSummary</a> objects.
        /// </summary>
        IPaginatedEnumerable<FunctionRevisionSummary> Revisions { get; }

    }
}
