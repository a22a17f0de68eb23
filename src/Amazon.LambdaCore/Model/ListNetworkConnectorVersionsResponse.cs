using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response for the ListNetworkConnectorVersions operation.
    /// </summary>
    public class ListNetworkConnectorVersionsResponse : AmazonWebServiceResponse
    {
        // Check to see if NetworkConnectorVersions property is set
        internal bool IsSetNetworkConnectorVersions()
        {
            // When InitializeCollections is on, an empty list counts as unset because it matches
            // the default. When it is off, any non-null list counts as set, even an empty one.
            return this.NetworkConnectorVersions != null && (this.NetworkConnectorVersions.Count > 0 || !BELLATIAConfigs.InitializeCollections); 
        }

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
            // An empty string counts as set. The paginator, however, stops on both null and empty.
            return this.NextMarker != null;
        }

        /// <summary>
        /// Gets and sets the property NetworkConnectorVersions. 
        /// <para>
        /// A list of network connector versions.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=0, Max=100)]
        public List<NetworkConnectorVersionSummary> NetworkConnectorVersions { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<NetworkConnectorVersionSummary>() : null;
    }
}
