using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The authorizer configuration of discovery requests.
    /// </summary>
    public partial class AuthorizerConfiguration
    {
    }
}
