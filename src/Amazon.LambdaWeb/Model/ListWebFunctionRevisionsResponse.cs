using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// This is the response object from the ListWebFunctionRevisions operation.
    /// </summary>
    public partial class ListWebFunctionRevisionsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Revisions.
        /// <para>
        /// The items of the page.
        /// </para>
        /// </summary>
        public List<FunctionRevisionSummary> Revisions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FunctionRevisionSummary>() : null;

        // Check to see if Revisions property is set
        internal bool IsSetRevisions()
        {
            return this.Revisions != null && (this.Revisions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page; null on the last page.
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
