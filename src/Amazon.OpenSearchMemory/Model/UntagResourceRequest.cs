using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// Container for the parameters to the UntagResource operation.
    /// </summary>
    public class UntagResourceRequest : AmazonOpenSearchMemoryRequest
    {
        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// <para>
        /// The ARN of the resource to untag.
        /// </para>
        /// </summary>
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }

        /// <summary>
        /// Gets and sets the property TagKeys.
        /// <para>
        /// The keys of the tags to remove.
        /// </para>
        /// </summary>
        public List<string> TagKeys { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if TagKeys property is set
        internal bool IsSetTagKeys()
        {
            return this.TagKeys != null && (this.TagKeys.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
