/*
 * Carries one page of runtime aliases and the token, if any, for the next page.
 */
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Response from the ListRuntimeAliases operation.
    /// </summary>
    public class ListRuntimeAliasesResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// The initial value depends on BELLATIAConfigs.InitializeCollections: an empty list when
        /// true, null when false.
        /// </summary>
        [BELLATIAProperty(Required = true)]
        public List<RuntimeAliasInfo> Items { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<RuntimeAliasInfo>() : null;

        /// <summary>
        /// With InitializeCollections on, an empty list reads as unset; with it off, any non-null
        /// list, even an empty one, reads as set.
        /// </summary>
        internal bool IsSetItems()
        {
            return this.Items != null && (this.Items.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        public string NextToken { get; set; }

        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
