using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// An update to a collector's Kubernetes cluster role.
    /// </summary>
    public partial class KubernetesClusterRoleUpdate
    {
    }
}
