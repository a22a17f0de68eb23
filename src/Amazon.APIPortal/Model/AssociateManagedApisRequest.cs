using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the AssociateManagedApis operation.
    /// </summary>
    public partial class AssociateManagedApisRequest : AmazonAPIPortalRequest
    {
        /// <summary>
        /// Gets and sets the property ManagedApiIds.
        /// <para>
        /// The IDs of the managed APIs to associate with the product.
        /// </para>
        /// </summary>
        public List<string> ManagedApiIds { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if ManagedApiIds property is set
        internal bool IsSetManagedApiIds()
        {
            return this.ManagedApiIds != null && (this.ManagedApiIds.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property ProductId.
        /// <para>
        /// The ID of the product.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ProductId { get; set; }

        // Check to see if ProductId property is set
        internal bool IsSetProductId()
        {
            return this.ProductId != null;
        }
    }
}
