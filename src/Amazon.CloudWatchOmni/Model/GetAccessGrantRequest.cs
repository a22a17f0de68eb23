using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.CloudWatchOmni;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the GetAccessGrant operation.
    /// Gets details about an existing access grant.
    /// </summary>
    public class GetAccessGrantRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property GrantId. 
        /// <para>
        /// The unique identifier of the access grant to retrieve.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string GrantId { get; set; }

        // Check to see if GrantId property is set
        internal bool IsSetGrantId()
        {
            // GrantId is marked required, yet this check looks only for null, so any assigned
            // string counts as set whatever its length or content.
            return this.GrantId != null;
        }
    }
}
