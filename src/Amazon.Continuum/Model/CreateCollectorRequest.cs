using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the CreateCollector operation.
    /// </summary>
    public partial class CreateCollectorRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken.
        /// <para>
        /// A unique token that makes the request idempotent; a new GUID is sent when none is set.
        /// </para>
        /// </summary>
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property KubernetesClusterRole.
        /// <para>
        /// The Kubernetes cluster role of the collector (sent as k8ClusterRole).
        /// </para>
        /// </summary>
        public KubernetesClusterRoleConfiguration KubernetesClusterRole { get; set; }

        // Check to see if KubernetesClusterRole property is set
        internal bool IsSetKubernetesClusterRole()
        {
            return this.KubernetesClusterRole != null;
        }

        /// <summary>
        /// Gets and sets the property Type.
        /// <para>
        /// The type of the collector.
        /// </para>
        /// </summary>
        public CollectorType Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            return this.Type != null;
        }
    }
}
