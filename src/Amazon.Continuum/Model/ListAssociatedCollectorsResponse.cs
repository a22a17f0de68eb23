using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the response returned by the ListAssociatedCollectors operation.
    /// </summary>
    public class ListAssociatedCollectorsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AssociatedCollectors. 
        /// <para>
        /// The list of BELLATIA-managed collectors associated with the specified environment.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=0, Max=100)]
        public List<AssociatedCollector> AssociatedCollectors { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AssociatedCollector>() : null!;

        // Check to see if AssociatedCollectors property is set
        internal bool IsSetAssociatedCollectors()
        {
            // With InitializeCollections enabled, an empty default list is reported as unset. With
            // it disabled, an empty list that is not null counts as set, because it could only
            // have been assigned.
            return this.AssociatedCollectors != null && (this.AssociatedCollectors.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// The token for retrieving the next set of results. Pass this value in your next request
        /// to get the next page of results. This value is null when there are no more results
        /// to return.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string? NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Paginators stop on null or empty, so an empty token ends paging even though it
            // counts as set here.
            return this.NextToken != null;
        }
    }
}
