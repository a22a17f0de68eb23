using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Configuration for accessing source code during environment analysis, including
    /// repositories and S3 buckets.
    /// </summary>
    public partial class EnvironmentSourceConfiguration
    {
        /// <summary>
        /// Gets and sets the property RepositorySources. 
        /// <para>
        /// A list of repository source configurations for repositories to analyze alongside
        /// the main binary artifact.
        /// </para>
        /// </summary>
        public List<EnvironmentRepositorySource> RepositorySources { get; set; }

        // Check to see if RepositorySources property is set
        internal bool IsSetRepositorySources()
        {
            // An empty list counts as unset, so the marshaller leaves out repositorySources rather
            // than sending an empty array.
            return this.RepositorySources != null && this.RepositorySources.Count > 0;
        }

        /// <summary>
        /// Gets and sets the property S3Sources. 
        /// <para>
        /// A list of S3 bucket configurations to analyze alongside the main binary artifact.
        /// </para>
        /// </summary>
        public List<EnvironmentS3IntegrationSource> S3Sources { get; set; }

        // Check to see if S3Sources property is set
        internal bool IsSetS3Sources()
        {
            // As with RepositorySources, an empty S3Sources list is treated like null and is not
            // serialized.
            return this.S3Sources != null && this.S3Sources.Count > 0;
        }

    }
}
