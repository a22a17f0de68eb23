using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// This is the response object from the GetCampaignAsset operation.
    /// </summary>
    public partial class GetCampaignAssetResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Asset.
        /// <para>
        /// The campaign asset.
        /// </para>
        /// </summary>
        public CampaignAsset Asset { get; set; }

        // Check to see if Asset property is set
        internal bool IsSetAsset()
        {
            return this.Asset != null;
        }
    }
}
