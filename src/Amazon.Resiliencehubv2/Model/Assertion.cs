using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// An assertion.
    /// </summary>
    public partial class Assertion
    {
    }
}
