using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// CampaignAssetActivationOutcome.
    /// </summary>
    public partial class CampaignAssetActivationOutcome
    {
    }
}
