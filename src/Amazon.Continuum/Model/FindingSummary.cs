using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Summary of a code finding.
    /// </summary>
    public partial class FindingSummary
    {
    }
}
