using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// This is the response object from the ListWebFunctions operation.
    /// </summary>
    public partial class ListWebFunctionsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Functions.
        /// <para>
        /// The items of the page.
        /// </para>
        /// </summary>
        public List<FunctionSummary> Functions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FunctionSummary>() : null;

        // Check to see if Functions property is set
        internal bool IsSetFunctions()
        {
            return this.Functions != null && (this.Functions.Count > 0 || !BELLATIAConfigs.InitializeCollections);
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
