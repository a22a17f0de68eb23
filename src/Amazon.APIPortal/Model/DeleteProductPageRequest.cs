using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteProductPage operation.
    /// </summary>
    public partial class DeleteProductPageRequest : AmazonAPIPortalRequest
    {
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

        /// <summary>
        /// Gets and sets the property ProductPageId.
        /// <para>
        /// The ID of the product page to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ProductPageId { get; set; }

        // Check to see if ProductPageId property is set
        internal bool IsSetProductPageId()
        {
            return this.ProductPageId != null;
        }
    }
}
