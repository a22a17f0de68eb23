using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.CloudWatchOmni;
using Amazon.CloudWatchOmni.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Response for GetContextGraph operation
    /// </summary>
    public class GetContextGraphResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// Pagination token to continue retrieving results. Omitted when no additional results
        /// are available.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Only null reads as unset. The attribute allows 1 to 2048 characters, and an absent
            // token marks the last page.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Nodes. 
        /// <para>
        /// List of Context Graph Nodes.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=0, Max=1000)]
        public List<Node> Nodes { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Node>() : default;

        // Check to see if Nodes property is set
        internal bool IsSetNodes()
        {
            // Nodes is required but may be empty (Min=0), holding up to 1000 nodes per page. With
            // InitializeCollections on, an empty page reads as unset.
            return this.Nodes != null && (this.Nodes.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
