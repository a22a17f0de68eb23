using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// This is the response object from the ListTagsForResource operation.
    /// </summary>
    public partial class ListTagsForResourceResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags of the resource.
        /// </para>
        /// </summary>
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
