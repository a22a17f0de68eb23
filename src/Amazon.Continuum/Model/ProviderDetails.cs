using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Per-provider details of an integration.
    /// </summary>
    public partial class ProviderDetails
    {
        /// <summary>
        /// Gets and sets the property Github.
        /// <para>
        /// The GitHub details.
        /// </para>
        /// </summary>
        public GitHubDetails Github { get; set; }

        // Check to see if Github property is set
        internal bool IsSetGithub()
        {
            return this.Github != null;
        }

        /// <summary>
        /// Gets and sets the property Gitlab.
        /// <para>
        /// The GitLab details.
        /// </para>
        /// </summary>
        public GitLabDetails Gitlab { get; set; }

        // Check to see if Gitlab property is set
        internal bool IsSetGitlab()
        {
            return this.Gitlab != null;
        }

        /// <summary>
        /// Gets and sets the property S3.
        /// <para>
        /// The S3 details.
        /// </para>
        /// </summary>
        public S3Details S3 { get; set; }

        // Check to see if S3 property is set
        internal bool IsSetS3()
        {
            return this.S3 != null;
        }
    }
}
