using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// The details of a Firewall Manager administrator account.
    /// </summary>
    public partial class AdminAccountDetails
    {
    }
}
