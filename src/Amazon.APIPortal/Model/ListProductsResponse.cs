using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// This is the response object from the ListProducts operation.
    /// </summary>
    public partial class ListProductsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items.
        /// <para>
        /// The products.
        /// </para>
        /// </summary>
        public List<ProductSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ProductSummary>() : null;

        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token for the next page of results; null on the last page.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
