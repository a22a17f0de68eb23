using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Xml.Serialization;

using Amazon.LambdaCore.Model;
using Amazon.LambdaCore.Internal;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// The result of the ListRuntimeVersions call.
    /// </summary>
    public class ListRuntimeVersionsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Items. 
        /// <para>
        /// An array of RuntimeVersionInfo objects.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<RuntimeVersionInfo> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RuntimeVersionInfo>() : null;
        // Check to see if Items property is set
        internal bool IsSetItems()
        {
            // With InitializeCollections on, the list starts empty, so an empty list reads as
            // unset. With it off, any non-null list counts as set, even one with zero items.
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// The value to use for the NextToken parameter in a subsequent pagination request.
        /// If not present, there are no further results.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }
        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // Null means no more pages. The paginator also stops on an empty string.
            return this.NextToken != null;
        }

    }
}
