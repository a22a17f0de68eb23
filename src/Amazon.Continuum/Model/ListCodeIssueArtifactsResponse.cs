using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// This is the response object from the ListCodeIssueArtifacts operation.
    /// </summary>
    public partial class ListCodeIssueArtifactsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items.
        /// <para>
        /// The artifacts of this page.
        /// </para>
        /// </summary>
        public List<IssueArtifactItem> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<IssueArtifactItem>() : null;

        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token for the next page of results; null when there are no more.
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
