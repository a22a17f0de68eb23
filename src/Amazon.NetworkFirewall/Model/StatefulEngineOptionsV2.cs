using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// StatefulEngineOptionsV2.
    /// </summary>
    public partial class StatefulEngineOptionsV2
    {
    }
}
