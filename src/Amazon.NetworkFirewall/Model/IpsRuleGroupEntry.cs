using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// IpsRuleGroupEntry.
    /// </summary>
    public partial class IpsRuleGroupEntry
    {
    }
}
