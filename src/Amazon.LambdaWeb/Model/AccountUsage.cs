using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// The usage of the account.
    /// </summary>
    public partial class AccountUsage
    {
    }
}
