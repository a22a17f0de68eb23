using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Container for the parameters to the TagResource operation.
    /// </summary>
    public class TagResourceRequest : AmazonOpenSearchMemoryRequest
    {
        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// <para>
        /// The ARN of the resource to tag.
        /// </para>
        /// </summary>
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags to attach.
        /// </para>
        /// </summary>
        public List<Tag> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Tag>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
