using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The configuration of an environment.
    /// </summary>
    public partial class EnvironmentConfiguration
    {
    }
}
