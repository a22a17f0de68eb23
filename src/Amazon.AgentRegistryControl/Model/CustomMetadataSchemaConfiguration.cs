using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The custom metadata schema configuration of a registry.
    /// </summary>
    public partial class CustomMetadataSchemaConfiguration
    {
    }
}
