using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Per-provider enrollment configuration.
    /// </summary>
    public class ProviderConfiguration
    {

        /// <summary>
        /// Gets and sets the property Github.
        /// </summary>
        public GitHubConfiguration Github { get; set; }
        // Check to see if Github property is set
        internal bool IsSetGithub()
        {
            // Each provider block is optional and checked only for null.
            return this.Github != null;
        }

        /// <summary>
        /// Gets and sets the property Gitlab.
        /// </summary>
        public GitLabConfiguration Gitlab { get; set; }
        // Check to see if Gitlab property is set
        internal bool IsSetGitlab()
        {
            return this.Gitlab != null;
        }

        /// <summary>
        /// Gets and sets the property S3.
        /// </summary>
        public S3Configuration S3 { get; set; }
        // Check to see if S3 property is set
        internal bool IsSetS3()
        {
            return this.S3 != null;
        }
    }
}
