using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// An environment associated with a collector. No file names its members, so it has none.
    /// </summary>
    public partial class AssociatedEnvironment
    {
    }
}
