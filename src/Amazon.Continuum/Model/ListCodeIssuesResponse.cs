using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Response for the ListCodeIssues operation.
    /// </summary>
    public class ListCodeIssuesResponse : AmazonWebServiceResponse
    {
        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // With collection initialization on, an empty list means unset; with it off, any
            // non-null list, even empty, counts as set.
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// List of issues found in the code scan.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<IssueSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<IssueSummary>() : null;

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// Token for retrieving the next page of results if more issues are available.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null here, or an empty string, is what ends paging in the paginator.
            return this.NextToken != null;
        }

    }
}
