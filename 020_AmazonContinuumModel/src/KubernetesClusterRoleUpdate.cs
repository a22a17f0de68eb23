using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// An update to a collector's Kubernetes cluster role. No file names its members, so it has none.
    /// </summary>
    public partial class KubernetesClusterRoleUpdate
    {
    }
}
