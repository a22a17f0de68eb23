using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the response returned by the ListAccessProfiles operation.
    /// </summary>
    public class ListAccessProfilesResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// Access Profile summaries.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true)]
        public List<AccessProfileSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AccessProfileSummary>() : null;
        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // Same rule as the other responses: with InitializeCollections on, an empty list
            // counts as unset.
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
            // The paginator stops when this is null or empty.
            return this.NextToken != null;
        }
    }
}
