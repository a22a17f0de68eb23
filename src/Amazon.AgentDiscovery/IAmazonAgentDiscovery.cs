using System;
using System.Threading;
using System.Threading.Tasks;
using Amazon.AgentDiscovery.Model;

namespace Amazon.AgentDiscovery
{
    /// <summary>
    /// Interface for accessing AgentDiscovery: the search its paginator calls, and the paginators.
    /// </summary>
    public partial interface IAmazonAgentDiscovery : IDisposable
    {
        /// <summary>
        /// Paginators for the service
        /// </summary>
        IAgentDiscoveryPaginatorFactory Paginators { get; }

        /// <summary>
        /// Searches the public records; a NextToken in the response leads to the next page.
        /// </summary>
        Task<SearchPublicRecordsResponse> SearchPublicRecordsAsync(SearchPublicRecordsRequest request, CancellationToken cancellationToken = default(CancellationToken));
    }
}
