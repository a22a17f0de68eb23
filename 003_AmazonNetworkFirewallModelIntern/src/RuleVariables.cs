using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// RuleVariables. Its members are unknown: no file names any.
    /// </summary>
    public partial class RuleVariables
    {
    }
}
