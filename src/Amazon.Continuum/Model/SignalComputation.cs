using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// How a prevalidation signal was computed.
    /// </summary>
    public partial class SignalComputation
    {
    }
}
