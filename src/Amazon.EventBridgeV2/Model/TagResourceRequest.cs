using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    ///  This is the request class for the TagResource operation. 
    /// </summary>
    public partial class TagResourceRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property ResourceArn. 
        /// <para>
        /// The ARN of the resource to tag
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property Tags. 
        /// <para>
        /// List of key-value pairs to tag the selected resource
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1)]
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            // Tags is required with at least one entry, but while InitializeCollections is on, an
            // empty dictionary reads as unset, just like null. With that flag off, a non-null
            // empty dictionary reads as set.
            return this.Tags != null && (this.Tags.Count > 0 || !Amazon.BELLATIAConfigs.InitializeCollections);
        }

    }
}
