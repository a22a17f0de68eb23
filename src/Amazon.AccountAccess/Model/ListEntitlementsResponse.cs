using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AccountAccess.Model
{
    /// <summary>
    /// This is the response object from the ListEntitlements operation.
    /// </summary>
    public partial class ListEntitlementsResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Entitlements.
        /// <para>
        /// The items of the page.
        /// </para>
        /// </summary>
        public List<EntitlementsListMember> Entitlements { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<EntitlementsListMember>() : null;

        // Check to see if Entitlements property is set
        internal bool IsSetEntitlements()
        {
            return this.Entitlements != null && (this.Entitlements.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken.
        /// <para>
        /// The token of the next page; null on the last page.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            return this.NextToken != null;
        }
    }
}
