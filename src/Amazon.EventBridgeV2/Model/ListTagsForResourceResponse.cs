using System.Collections.Generic;
using System.Xml.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Response from a ListTagsForResource operation.
    /// </summary>
    public class ListTagsForResourceResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// With InitializeCollections on, Tags starts empty, so only a non-empty dictionary reports
        /// set; otherwise any non-null one does.
        /// </summary>
        internal bool IsSetTags() { return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property Tags.
        /// </summary>
        [BELLATIAProperty(Max = 200)]
        public Dictionary<string, string> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new Dictionary<string, string>() : null;
    }
}
