using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// This is the response object from the GetCampaignTemplate operation.
    /// </summary>
    public partial class GetCampaignTemplateResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CampaignTemplate.
        /// <para>
        /// The campaign template.
        /// </para>
        /// </summary>
        public CampaignTemplate CampaignTemplate { get; set; }

        // Check to see if CampaignTemplate property is set
        internal bool IsSetCampaignTemplate()
        {
            return this.CampaignTemplate != null;
        }
    }
}
