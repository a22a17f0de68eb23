using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response for the ListNetworkConnectors operation.
    /// </summary>
    public partial class ListNetworkConnectorsResponse : AmazonWebServiceResponse
    {
        // Check to see if NetworkConnectors property is set
        internal bool IsSetNetworkConnectors()
        {
            // When InitializeCollections is on, an empty list counts as unset because it equals
            // the default. When it is off, any non-null list, including an empty one, counts as
            // set.
            return this.NetworkConnectors != null && (this.NetworkConnectors.Count > 0 || !BELLATIAConfigs.InitializeCollections); 
        }

        /// <summary>
        /// Gets and sets the property NetworkConnectors. 
        /// <para>
        /// A list of network connectors.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=0, Max=100)]
        public List<NetworkConnectorSummary> NetworkConnectors { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<NetworkConnectorSummary>() : null;

        /// <summary>
        /// Gets and sets the property NextMarker. 
        /// <para>
        /// A pagination token.
        /// </para>
        /// </summary>
        public string NextMarker { get; set; }
        // Check to see if NextMarker property is set
        internal bool IsSetNextMarker()
        {
            // An empty string counts as set here, although the paginator stops on both null and
            // empty.
            return this.NextMarker != null;
        }

    }
}
