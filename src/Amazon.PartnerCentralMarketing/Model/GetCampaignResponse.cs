using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// This is the response object from the GetCampaign operation.
    /// </summary>
    public partial class GetCampaignResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Campaign.
        /// <para>
        /// The campaign.
        /// </para>
        /// </summary>
        public Campaign Campaign { get; set; }

        // Check to see if Campaign property is set
        internal bool IsSetCampaign()
        {
            return this.Campaign != null;
        }
    }
}
