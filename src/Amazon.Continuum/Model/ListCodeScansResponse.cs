using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Response for the ListCodeScans operation.
    /// </summary>
    public class ListCodeScansResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// Token for retrieving the next page of results if more scans are available.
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

        // Check to see if Scans property is set
        internal bool IsSetScans()
        {
            // With collection initialization on, an empty list means unset; with it off, any
            // non-null list, even empty, counts as set.
            return this.Scans != null && (this.Scans.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Scans. 
        /// <para>
        /// List of code scans for the environment.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<CodeScanSummary> Scans { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<CodeScanSummary>() : null;
    }
}
