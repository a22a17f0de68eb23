using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A flex cost allocation policy document for peering connections.
    /// </summary>
    public partial class PcxFlexCostAllocationPolicyDocument
    {
    }
}
