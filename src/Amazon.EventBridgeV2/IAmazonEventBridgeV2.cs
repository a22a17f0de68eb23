using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.EventBridgeV2.Model;

namespace Amazon.EventBridgeV2
{
    /// <summary>
    /// Interface for accessing EventBridgeV2: the listing operation its paginator calls, and the
    /// paginators themselves.
    /// </summary>
    public partial interface IAmazonEventBridgeV2 : IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        IEventBridgeV2PaginatorFactory Paginators { get; }

        /// <summary>
        /// Lists one page of an event bus's subscribers; a NextToken in the response leads to the next page.
        /// </summary>
        Task<ListSubscribersResponse> ListSubscribersAsync(ListSubscribersRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }
}
