using System.Collections.Generic;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the response returned by the ListAccessGrants operation.
    /// </summary>
    public class ListAccessGrantsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// Access grant summaries.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true)]
        public List<AccessGrantSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AccessGrantSummary>() : null;
        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // When InitializeCollections is on, Items starts as an empty list, so an empty list is
            // treated as unset to tell "never filled" apart from "filled"; when it is off, any
            // non-null list, even an empty one, counts as set.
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
            // A null or empty NextToken on a response marks the last page.
            return this.NextToken != null;
        }
    }
}
