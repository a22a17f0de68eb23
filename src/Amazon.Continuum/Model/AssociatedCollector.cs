using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// A collector associated with an environment.
    /// </summary>
    public partial class AssociatedCollector
    {
    }
}
