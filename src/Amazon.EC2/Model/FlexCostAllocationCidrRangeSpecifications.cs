using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// The CIDR ranges a flex cost allocation policy covers.
    /// </summary>
    public partial class FlexCostAllocationCidrRangeSpecifications
    {
    }
}
