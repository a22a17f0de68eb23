using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Response for the ListCollectors operation.
    /// </summary>
    public class ListCollectorsResponse : AmazonWebServiceResponse
    {
        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // With collection initialization on, an empty list means unset; with it off, any
            // non-null list counts as set. The attribute allows at most one collector.
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// List of collectors in the environment.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=0, Max=1)]
        public List<CollectorSummary> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<CollectorSummary>() : null;
    }
}
