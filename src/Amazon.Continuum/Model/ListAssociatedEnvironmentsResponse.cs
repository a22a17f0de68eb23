using System.Collections.Generic;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the response returned by the ListAssociatedEnvironments operation.
    /// </summary>
    public class ListAssociatedEnvironmentsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AssociatedEnvironments. 
        /// <para>
        /// The list of environments associated with the specified collector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=0, Max=100)]
        public List<AssociatedEnvironment> AssociatedEnvironments { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AssociatedEnvironment>() : null!;

        // Check to see if AssociatedEnvironments property is set
        internal bool IsSetAssociatedEnvironments()
        {
            // With InitializeCollections enabled, an empty default list reports as unset. With it
            // disabled, an empty list that is not null was assigned and counts as set.
            return this.AssociatedEnvironments != null && (this.AssociatedEnvironments.Count > 0 || !BELLATIAConfigs.InitializeCollections);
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
            // An empty token counts as set here, but the paginators treat it as the last page.
            return this.NextToken != null;
        }
    }
}
