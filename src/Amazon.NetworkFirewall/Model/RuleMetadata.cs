using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// RuleMetadata.
    /// </summary>
    public partial class RuleMetadata
    {
    }
}
