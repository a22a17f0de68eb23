using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An update to a registry record's display name.
    /// </summary>
    public partial class UpdatedDisplayName
    {
    }
}
