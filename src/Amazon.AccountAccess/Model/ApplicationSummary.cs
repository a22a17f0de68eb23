using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AccountAccess.Model
{
    /// <summary>
    /// An application of the account.
    /// </summary>
    public partial class ApplicationSummary
    {
    }
}
