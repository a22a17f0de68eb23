using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The configuration of a registry's auto-detection.
    /// </summary>
    public partial class AutoDetectionConfiguration
    {
        /// <summary>
        /// Gets and sets the property Enabled.
        /// <para>
        /// Whether auto-detection is enabled.
        /// </para>
        /// </summary>
        public bool? Enabled { get; set; }

        // Check to see if Enabled property is set
        internal bool IsSetEnabled()
        {
            return this.Enabled.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Scope.
        /// <para>
        /// The scope of auto-detection.
        /// </para>
        /// </summary>
        public AutoDetectionScope Scope { get; set; }

        // Check to see if Scope property is set
        internal bool IsSetScope()
        {
            return this.Scope != null;
        }
    }
}
