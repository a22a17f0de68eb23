using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// The VPC egress configuration of a network connector. No file names its members, so it has none.
    /// </summary>
    public partial class NetworkConnectorVpcEgressConfiguration
    {
    }
}
