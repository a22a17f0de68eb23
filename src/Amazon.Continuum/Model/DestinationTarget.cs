using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The target a patch was delivered to.
    /// </summary>
    public partial class DestinationTarget
    {
    }
}
