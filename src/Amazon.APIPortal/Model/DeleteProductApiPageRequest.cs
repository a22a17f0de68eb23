using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteProductApiPage operation.
    /// </summary>
    public partial class DeleteProductApiPageRequest : AmazonAPIPortalRequest
    {
        /// <summary>
        /// Gets and sets the property ProductApiPageId.
        /// <para>
        /// The ID of the API page to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ProductApiPageId { get; set; }

        // Check to see if ProductApiPageId property is set
        internal bool IsSetProductApiPageId()
        {
            return this.ProductApiPageId != null;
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
