using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The verdict on one flow of a finding.
    /// </summary>
    public partial class FlowVerdict
    {
    }
}
