using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// An environment associated with a collector.
    /// </summary>
    public partial class AssociatedEnvironment
    {
    }
}
