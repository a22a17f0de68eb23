using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// An artifact of a code issue.
    /// </summary>
    public partial class IssueArtifactItem
    {
    }
}
