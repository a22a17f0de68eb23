using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A reference to a scope, as a deployment associates it.
    /// </summary>
    public partial class ScopeReference
    {
    }
}
