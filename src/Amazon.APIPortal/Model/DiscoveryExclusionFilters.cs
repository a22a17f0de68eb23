using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The filters that leave resources out of discovery.
    /// </summary>
    public partial class DiscoveryExclusionFilters
    {
    }
}
