using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// An endpoint of a function endpoint in one region.
    /// </summary>
    public partial class RegionalEndpoint
    {
    }
}
