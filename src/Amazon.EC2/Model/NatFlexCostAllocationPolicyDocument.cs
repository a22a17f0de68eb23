using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A flex cost allocation policy document for NAT gateways.
    /// </summary>
    public partial class NatFlexCostAllocationPolicyDocument
    {
    }
}
