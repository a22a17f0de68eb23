using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The access-level precondition of a prevalidation signal.
    /// </summary>
    public partial class SignalAccessPrecondition
    {
    }
}
