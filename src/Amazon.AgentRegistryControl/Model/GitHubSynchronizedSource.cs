using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for GitHub source metadata, including commit information and synchronization
    /// timestamp for tracking the last fetch operation.
    /// </summary>
    public partial class GitHubSynchronizedSource
    {
        /// <summary>
        /// Gets and sets the property CommitId. 
        /// <para>
        /// The commit identifier from which the skill content was fetched. The commit ID is
        /// recorded at the start of the synchronization to capture the content state at fetch
        /// time, though the commit may not be the most recent one.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=40, Max=64)]
        public string CommitId { get; set; }
        // Check to see if CommitId property is set
        internal bool IsSetCommitId()
        {
            // Commit IDs run 40 to 64 characters, so a 39-character value falls short. The commit
            // is captured when synchronization starts, so it may not be the newest one.
            return this.CommitId != null;
        }

        /// <summary>
        /// Gets and sets the property SynchronizedAt. 
        /// <para>
        /// The timestamp of when the skill content was last fetched from the source.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? SynchronizedAt { get; set; }
        // Check to see if SynchronizedAt property is set
        internal bool IsSetSynchronizedAt()
        {
            // Comparing a nullable DateTime with null is the same as checking HasValue.
            return this.SynchronizedAt != null;
        }

        /// <summary>
        /// Gets and sets the property Url. 
        /// <para>
        /// Sensitive field: may contain user-supplied secrets.
        /// </para>
        /// 
        ///  
        /// <para>
        /// The GitHub repository URL of the source code. This URL identifies the repository
        /// where the skill content is stored.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Sensitive=true, Min=1, Max=2048)]
        public string Url { get; set; }
        // Check to see if Url property is set
        internal bool IsSetUrl()
        {
            // The URL is required and must be 1 to 2048 characters. It is marked sensitive,
            // because it may contain user-supplied secrets.
            return this.Url != null;
        }

    }
}
