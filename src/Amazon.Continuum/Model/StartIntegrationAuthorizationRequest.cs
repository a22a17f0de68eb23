using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the StartIntegrationAuthorization operation.
    /// </summary>
    public partial class StartIntegrationAuthorizationRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The name of the integration.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }

        /// <summary>
        /// Gets and sets the property ProviderType.
        /// <para>
        /// The provider to authorize.
        /// </para>
        /// </summary>
        public IntegrationAuthorizationProviderType ProviderType { get; set; }

        // Check to see if ProviderType property is set
        internal bool IsSetProviderType()
        {
            return this.ProviderType != null;
        }
    }
}
