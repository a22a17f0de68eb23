using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// Container for the parameters to the ListCampaignAssets operation.
    /// </summary>
    public partial class ListCampaignAssetsRequest : AmazonPartnerCentralMarketingRequest
    {
        /// <summary>
        /// Gets and sets the property CampaignIdentifier.
        /// <para>
        /// The identifier of the campaign.
        /// </para>
        /// </summary>
        public string CampaignIdentifier { get; set; }

        // Check to see if CampaignIdentifier property is set
        internal bool IsSetCampaignIdentifier()
        {
            return this.CampaignIdentifier != null;
        }

        /// <summary>
        /// Gets and sets the property Catalog.
        /// <para>
        /// The catalog the campaign belongs to.
        /// </para>
        /// </summary>
        public string Catalog { get; set; }

        // Check to see if Catalog property is set
        internal bool IsSetCatalog()
        {
            return this.Catalog != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults.
        /// <para>
        /// The most items to return.
        /// </para>
        /// </summary>
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the page to return.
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
