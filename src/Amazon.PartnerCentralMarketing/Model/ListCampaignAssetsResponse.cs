using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// This is the response object from the ListCampaignAssets operation.
    /// </summary>
    public partial class ListCampaignAssetsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items.
        /// <para>
        /// The campaign assets.
        /// </para>
        /// </summary>
        public List<CampaignAssetSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<CampaignAssetSummary>() : null;

        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page, if any.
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
