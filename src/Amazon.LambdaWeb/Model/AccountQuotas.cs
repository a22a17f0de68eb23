using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// The quotas of the account.
    /// </summary>
    public partial class AccountQuotas
    {
    }
}
