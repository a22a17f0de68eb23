using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.OpenSearchMemory.Model;

namespace Amazon.OpenSearchMemory
{
    /// <summary>
    /// Interface for accessing OpenSearchMemory: the listings its paginators call, and the
    /// paginators.
    /// </summary>
    public partial interface IAmazonOpenSearchMemory : IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        IOpenSearchMemoryPaginatorFactory Paginators { get; }

        /// <summary>
        /// Lists one page of a session's events; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListEventsResponse> ListEventsAsync(ListEventsRequest request, CancellationToken cancellationToken = default(CancellationToken));

        /// <summary>
        /// Lists one page of a space's memories; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListMemoriesResponse> ListMemoriesAsync(ListMemoriesRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }
}
