using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Container for the parameters to the ListWebFunctionRevisions operation.
    /// </summary>
    public partial class ListWebFunctionRevisionsRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property MaxResults.
        /// <para>
        /// The largest number of items to return in one page.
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
        /// The token of the page to return, from the previous response.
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
