using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The approval configuration of a registry.
    /// </summary>
    public partial class ApprovalConfiguration
    {
    }
}
