using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// The scaling configuration of an endpoint.
    /// </summary>
    public partial class ScalingConfig
    {
    }
}
