using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// A credential provider configuration of a registry record.
    /// </summary>
    public partial class RegistryRecordCredentialProviderConfiguration
    {
    }
}
