using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// The compatibility of a runtime version or alias.
    /// </summary>
    public partial class Compatibility
    {
        /// <summary>
        /// Gets and sets the property Architectures.
        /// <para>
        /// The architectures the runtime version or alias is compatible with.
        /// </para>
        /// </summary>
        public List<string> Architectures { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Architectures property is set
        internal bool IsSetArchitectures()
        {
            return this.Architectures != null && (this.Architectures.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property IntegrationModels.
        /// <para>
        /// The integration models the runtime version or alias is compatible with.
        /// </para>
        /// </summary>
        public List<string> IntegrationModels { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if IntegrationModels property is set
        internal bool IsSetIntegrationModels()
        {
            return this.IntegrationModels != null && (this.IntegrationModels.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ManagedInstances.
        /// <para>
        /// The compatibility policy for managed instances.
        /// </para>
        /// </summary>
        public CompatibilityPolicy ManagedInstances { get; set; }

        // Check to see if ManagedInstances property is set
        internal bool IsSetManagedInstances()
        {
            return this.ManagedInstances != null;
        }
    }
}
