using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// This is the response object from the ListWebFunctionEndpoints operation.
    /// </summary>
    public partial class ListWebFunctionEndpointsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Endpoints.
        /// <para>
        /// The items of the page.
        /// </para>
        /// </summary>
        public List<FunctionEndpointSummary> Endpoints { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<FunctionEndpointSummary>() : null;

        // Check to see if Endpoints property is set
        internal bool IsSetEndpoints()
        {
            return this.Endpoints != null && (this.Endpoints.Count > 0 || !BELLATIAConfigs.InitializeCollections);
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
