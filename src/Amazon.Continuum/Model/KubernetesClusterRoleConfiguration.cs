using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The Kubernetes cluster role of a new collector.
    /// </summary>
    public partial class KubernetesClusterRoleConfiguration
    {
    }
}
