using Amazon.Runtime;
using System.Collections.Generic;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Paginator for the ListWebFunctionEndpoints operation
    /// </summary>
    public interface IListWebFunctionEndpointsPaginator
    {
        /// <summary>
        /// A wrapper of the response from the ListWebFunctionEndpoints operation allowing access
        /// to the response's properties. This wrapper also implements IEnumerable allowing enumeration
        /// of multiple response objects.
        /// </summary>
        IPaginatedEnumerable<ListWebFunctionEndpointsResponse> Responses { get; }

        /// <summary>
        /// An enumerable list of all the <a>FunctionEndpointSummary</a> objects.
        /// </summary>
        IPaginatedEnumerable<FunctionEndpointSummary> Endpoints { get; }

    }
}
