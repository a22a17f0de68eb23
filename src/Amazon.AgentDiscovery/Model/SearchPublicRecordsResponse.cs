using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentDiscovery.Model
{
    /// <summary>
    /// Container for the response of the SearchPublicRecords operation.
    /// </summary>
#pragma warning disable CS0618
    public class SearchPublicRecordsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// A token to retrieve the next page of results.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Records.
        /// <para>
        /// The list of matching records.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true)]
        public List<PublicRecord> Records { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PublicRecord>() : null;
        // Check to see if Records property is set
        internal bool IsSetRecords()
        {
            // With InitializeCollections on, an empty list is treated as unset, since it is
            // indistinguishable from the default; with it off, any non-null list, even empty,
            // counts as set.
            return this.Records != null && (this.Records.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
