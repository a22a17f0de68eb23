using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// An entry of the ListEnvironments result.
    /// </summary>
    public partial class EnvironmentListEntry
    {
    }
}
