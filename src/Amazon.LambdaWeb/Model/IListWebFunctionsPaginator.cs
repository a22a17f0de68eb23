using Amazon.Runtime;
using System.Collections.Generic;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Paginator for the ListWebFunctions operation
    /// </summary>
    public interface IListWebFunctionsPaginator
    {
        /// <summary>
        /// A wrapper of the response from the ListWebFunctions operation allowing access to the
        /// response's properties. This wrapper also implements IEnumerable allowing enumeration
        /// of multiple response objects.
        /// </summary>
        IPaginatedEnumerable<ListWebFunctionsResponse> Responses { get; }

        /// <summary>
        /// An enumerable list of all the <a>FunctionSummary</a> objects.
        /// </summary>
        IPaginatedEnumerable<FunctionSummary> Functions { get; }

    }
}
