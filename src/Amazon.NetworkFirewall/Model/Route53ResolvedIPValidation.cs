using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkFirewall.Model
{
    /// <summary>
    /// Route53ResolvedIPValidation.
    /// </summary>
    public partial class Route53ResolvedIPValidation
    {
    }
}
