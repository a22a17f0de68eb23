using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// CampaignAssetExportFailureReason.
    /// </summary>
    public partial class CampaignAssetExportFailureReason
    {
    }
}
