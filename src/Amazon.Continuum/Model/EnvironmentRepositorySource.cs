using System.Linq;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Configuration for reading source code from a CodeConnections repository during
    /// analysis.
    /// </summary>
    public partial class EnvironmentRepositorySource
    {
        /// <summary>
        /// Gets and sets the property DefaultBranch. 
        /// <para>
        /// The default repository branch to analyze.
        /// </para>
        /// </summary>
        public string DefaultBranch { get; set; }

        // Check to see if DefaultBranch property is set
        internal bool IsSetDefaultBranch()
        {
            // Only null counts as unset, so an empty string is still treated as a value the caller
            // supplied.
            return this.DefaultBranch != null;
        }

        /// <summary>
        /// Gets and sets the property IntegrationId. 
        /// <para>
        /// The unique identifier of the integration providing repository access.
        /// </para>
        /// </summary>
        public string IntegrationId { get; set; }

        // Check to see if IntegrationId property is set
        internal bool IsSetIntegrationId()
        {
            // An empty IntegrationId is still reported as set, because only null means absent.
            return this.IntegrationId != null;
        }

        /// <summary>
        /// Gets and sets the property Repository. 
        /// <para>
        /// The repository identifier.
        /// </para>
        /// </summary>
        public string Repository { get; set; }

        // Check to see if Repository property is set
        internal bool IsSetRepository()
        {
            // Only a null Repository means the field is left out; an empty string counts as set.
            return this.Repository != null;
        }

    }
}
