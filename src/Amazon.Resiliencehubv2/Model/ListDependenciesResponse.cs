using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// This is the response object from the ListDependencies operation.
    /// </summary>
    public partial class ListDependenciesResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property DependencySummaries.
        /// <para>
        /// The dependencies.
        /// </para>
        /// </summary>
        public List<DependencySummary> DependencySummaries { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<DependencySummary>() : null;

        // Check to see if DependencySummaries property is set
        internal bool IsSetDependencySummaries()
        {
            return this.DependencySummaries != null && (this.DependencySummaries.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page, if any.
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
