using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The auto-detection of a registry.
    /// </summary>
    public partial class AutoDetection
    {
        /// <summary>
        /// Gets and sets the property Configuration.
        /// <para>
        /// The auto-detection configuration.
        /// </para>
        /// </summary>
        public AutoDetectionConfiguration Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of auto-detection.
        /// </para>
        /// </summary>
        public AutoDetectionStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property StatusReason.
        /// <para>
        /// The reason for the status.
        /// </para>
        /// </summary>
        public string StatusReason { get; set; }

        // Check to see if StatusReason property is set
        internal bool IsSetStatusReason()
        {
            return this.StatusReason != null;
        }
    }
}
