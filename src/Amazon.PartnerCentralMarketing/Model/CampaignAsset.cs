using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// CampaignAsset.
    /// </summary>
    public partial class CampaignAsset
    {
    }
}
