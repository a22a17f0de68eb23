using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A tag on a resource.
    /// </summary>
    public partial class Tag
    {
    }
}
