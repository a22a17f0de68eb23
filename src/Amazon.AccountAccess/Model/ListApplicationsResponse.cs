using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AccountAccess.Model
{
    /// <summary>
    /// This is the response object from the ListApplications operation.
    /// </summary>
    public partial class ListApplicationsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Applications.
        /// <para>
        /// The items of the page.
        /// </para>
        /// </summary>
        public List<ApplicationSummary> Applications { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<ApplicationSummary>() : null;

        // Check to see if Applications property is set
        internal bool IsSetApplications()
        {
            return this.Applications != null && (this.Applications.Count > 0 || !BELLATIAConfigs.InitializeCollections);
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
