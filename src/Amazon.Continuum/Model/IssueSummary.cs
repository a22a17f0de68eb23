using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Summary of a code issue.
    /// </summary>
    public partial class IssueSummary
    {
    }
}
