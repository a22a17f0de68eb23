using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The GitHub enrollment configuration.
    /// </summary>
    public partial class GitHubConfiguration
    {
    }
}
