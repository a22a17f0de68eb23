using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// A managed API that an operation could not process.
    /// </summary>
    public partial class FailedManagedApiItem
    {
    }
}
