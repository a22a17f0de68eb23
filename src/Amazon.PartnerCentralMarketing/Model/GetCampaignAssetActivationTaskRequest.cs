using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// Container for the parameters to the GetCampaignAssetActivationTask operation.
    /// </summary>
    public partial class GetCampaignAssetActivationTaskRequest : AmazonPartnerCentralMarketingRequest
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
    }
}
