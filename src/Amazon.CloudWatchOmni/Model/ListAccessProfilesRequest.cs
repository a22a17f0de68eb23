using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the ListAccessProfiles operation.
    /// </summary>
    public class ListAccessProfilesRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property MaxResults. 
        /// <para>
        /// The maximum number of results to return in a single call.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=100)]
        public int? MaxResults { get; set; }
        // Check to see if MaxResults property is set
        internal bool IsSetMaxResults()
        {
            // Left null, the service picks the page size; when set it must be 1 to 100.
            return this.MaxResults.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// A token to specify where to start paginating. The value is taken from the <c>nextToken</c> field
        /// of the <c>ListAccessProfilesResponse</c>.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Min=1, Max=2048)]
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null starts at the first page; a non-null value must be 1 to 2048 characters, taken
            // from a previous response.
            return this.NextToken != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The ID of the Space containing the Access Profile.
        /// </para>
        /// </summary>
        [BELLATIAPropertyAttribute(Required=true)]
        public string SpaceId { get; set; }
        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId is Required for this operation, so a null value makes the request invalid.
            return this.SpaceId != null;
        }
    }
}
