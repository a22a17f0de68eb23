using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// CampaignTemplate.
    /// </summary>
    public partial class CampaignTemplate
    {
    }
}
