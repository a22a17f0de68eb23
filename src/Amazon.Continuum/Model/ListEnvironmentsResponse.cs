using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the response from the ListEnvironments operation.
    /// </summary>
    public class ListEnvironmentsResponse : AmazonWebServiceResponse
    {

        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // With InitializeCollections on, an empty list means not received, so only a non-empty
            // list counts; with it off, any non-null list counts, even an empty one.
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// Token for the next page. Callers MUST NOT parse or synthesize this value. 
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null or empty ends paging in the paginator, which checks with IsNullOrEmpty, not
            // just null.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// The environments available for validation.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<EnvironmentListEntry> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<EnvironmentListEntry>() : null;
    }
}
