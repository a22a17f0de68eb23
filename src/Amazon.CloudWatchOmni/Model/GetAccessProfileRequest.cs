using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetAccessProfile operation.
    /// Gets details about an existing access profile.
    /// </summary>
    public class GetAccessProfileRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property ProfileId. 
        /// <para>
        /// The unique identifier of the access profile to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string ProfileId { get; set; }

        // Check to see if ProfileId property is set
        internal bool IsSetProfileId()
        {
            // The attribute allows 1 to 64 characters, but this check only tests for null, so an
            // out-of-range length still counts as set.
            return this.ProfileId != null;
        }

        /// <summary>
        /// Gets and sets the property SpaceId. 
        /// <para>
        /// The space ID that contains the access profile you want to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            // SpaceId is required alongside ProfileId, since the profile is looked up within its
            // space. Only null reads as unset.
            return this.SpaceId != null;
        }
    }
}
