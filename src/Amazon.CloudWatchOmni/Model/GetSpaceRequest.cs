using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetSpace operation.
    /// Returns details about a space for the requesting account.
    /// </summary>
    public class GetSpaceRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The unique identifier of the space to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // Only null reads as unset. SpaceId has no declared length bounds, the same as in the
            // alert, dashboard and data access requests.
            return this.SpaceId != null;
        }
    }
}
