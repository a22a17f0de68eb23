using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the DeletePortal operation.
    /// </summary>
    public partial class DeletePortalRequest : AmazonAPIPortalRequest
    {
        /// <summary>
        /// Gets and sets the property PortalId.
        /// <para>
        /// The ID of the portal to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string PortalId { get; set; }

        // Check to see if PortalId property is set
        internal bool IsSetPortalId()
        {
            return this.PortalId != null;
        }
    }
}
