using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the response returned by the ListAlerts operation.
    /// </summary>
    public class ListAlertsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// Alert summaries.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true)]
        public List<AlertSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AlertSummary>() : null;
        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // When InitializeCollections is on, an empty Items list is reported as unset.
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// A pagination token.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // A null or empty token means there are no more alert pages.
            return this.NextToken != null;
        }
    }
}
