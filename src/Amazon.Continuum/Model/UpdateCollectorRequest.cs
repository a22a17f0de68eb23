using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateCollector operation.
    /// </summary>
    public partial class UpdateCollectorRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property CollectorId.
        /// <para>
        /// The unique identifier of the collector to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string CollectorId { get; set; }

        // Check to see if CollectorId property is set
        internal bool IsSetCollectorId()
        {
            return this.CollectorId != null;
        }

        /// <summary>
        /// Gets and sets the property KubernetesClusterRole.
        /// <para>
        /// The update to the Kubernetes cluster role (sent as k8ClusterRole).
        /// </para>
        /// </summary>
        public KubernetesClusterRoleUpdate KubernetesClusterRole { get; set; }

        // Check to see if KubernetesClusterRole property is set
        internal bool IsSetKubernetesClusterRole()
        {
            return this.KubernetesClusterRole != null;
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The new name of the collector.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }
    }
}
