using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// An update to a descriptor's source.
    /// </summary>
    public partial class UpdatedDescriptorSource
    {
    }
}
