using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the ListTagsForResource operation.
    /// Displays the tags associated with an EventBridge resource.
    /// </summary>
    public class ListTagsForResourceRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// </summary>
        [BELLATIAProperty(Required = true, Min = 1, Max = 1011)]
        public string ResourceArn { get; set; }

        /// <summary>
        /// ResourceArn is required and 1 to 1011 characters; only null counts as unset.
        /// </summary>
        internal bool IsSetResourceArn() { return this.ResourceArn != null; }
    }
}
