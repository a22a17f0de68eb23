using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The reasoning behind a prevalidation signal's confidence.
    /// </summary>
    public partial class SignalConfidenceReasoning
    {
    }
}
