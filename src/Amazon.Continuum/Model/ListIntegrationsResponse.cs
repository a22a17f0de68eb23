using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the response from the ListIntegrations operation.
    /// </summary>
    public class ListIntegrationsResponse : AmazonWebServiceResponse
    {

        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // An empty list counts as set only when InitializeCollections is off, because with it
            // on every new response already holds an empty list.
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// Opaque continuation token for the next-page read. Callers MUST NOT synthesize or
        /// parse this value. 
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // The paginator stops on null or empty, so an empty string also ends the listing.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// Ingress integration marketplaces exposed under the subscriber and environment scope.
        /// Paginate with <c>nextToken</c> until absent. 
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<IntegrationSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<IntegrationSummary>() : null;
    }
}
