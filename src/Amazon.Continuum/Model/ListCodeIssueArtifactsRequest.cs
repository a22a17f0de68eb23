using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the ListCodeIssueArtifacts operation.
    /// </summary>
    public partial class ListCodeIssueArtifactsRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property ArtifactType.
        /// <para>
        /// The type of artifact to list.
        /// </para>
        /// </summary>
        public IssueArtifactType ArtifactType { get; set; }

        // Check to see if ArtifactType property is set
        internal bool IsSetArtifactType()
        {
            return this.ArtifactType != null;
        }

        /// <summary>
        /// Gets and sets the property EnvironmentId.
        /// <para>
        /// The unique identifier of the environment.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string EnvironmentId { get; set; }

        // Check to see if EnvironmentId property is set
        internal bool IsSetEnvironmentId()
        {
            return this.EnvironmentId != null;
        }

        /// <summary>
        /// Gets and sets the property IssueId.
        /// <para>
        /// The unique identifier of the issue whose artifacts are listed.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string IssueId { get; set; }

        // Check to see if IssueId property is set
        internal bool IsSetIssueId()
        {
            return this.IssueId != null;
        }

        /// <summary>
        /// Gets and sets the property MaxResults.
        /// <para>
        /// The maximum number of artifacts to return per page.
        /// </para>
        /// </summary>
        public int? MaxResults { get; set; }

        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            return this.MaxResults.HasValue;
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token for the next page of results.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
