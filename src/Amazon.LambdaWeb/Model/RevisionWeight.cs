using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// The share of traffic an endpoint sends to a revision.
    /// </summary>
    public partial class RevisionWeight
    {
    }
}
