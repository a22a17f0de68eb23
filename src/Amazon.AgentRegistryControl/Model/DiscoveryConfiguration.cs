using System;
using System.Xml.Serialization;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Discovery configuration for the registry, controlling how records in the registry
    /// are discovered by consumers.
    /// </summary>
    public partial class DiscoveryConfiguration
    {
        /// <summary>
        /// Gets and sets the property AuthorizerConfiguration. 
        /// <para>
        /// Configuration for request authorization during discovery operations. Required when
        /// <c>authorizerType</c> is <c>CUSTOM_JWT</c>. Ignored when <c>authorizerType</c> is
        /// <c>BELLATIA_IAM</c>.
        /// </para>
        /// </summary>
        public AuthorizerConfiguration AuthorizerConfiguration { get; set; }
        // Check to see if AuthorizerConfiguration property is set
        internal bool IsSetAuthorizerConfiguration()
        {
            // This may stay null when the authorizer type is BELLATIA_IAM, because it is ignored there.
            // For CUSTOM_JWT it must be set.
            return this.AuthorizerConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property AuthorizerType. 
        /// <para>
        /// The type of authorization used for discovery requests. <c>BELLATIA_IAM</c> uses Signature
        /// Version 4 (SigV4) signing. <c>CUSTOM_JWT</c> uses OAuth 2.0 Bearer tokens from an
        /// external provider.
        /// </para>
        /// </summary>
        public RegistryAuthorizerType AuthorizerType { get; set; }
        // Check to see if AuthorizerType property is set
        internal bool IsSetAuthorizerType()
        {
            // Null means no authorizer type was chosen. The type is compared with null rather than
            // a default value.
            return this.AuthorizerType != null;
        }

    }
}
