using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// The VPC egress configuration of a network connector.
    /// </summary>
    public partial class NetworkConnectorVpcEgressConfiguration
    {
    }
}
