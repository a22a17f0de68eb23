using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// RuleVariables.
    /// </summary>
    public partial class RuleVariables
    {
    }
}
