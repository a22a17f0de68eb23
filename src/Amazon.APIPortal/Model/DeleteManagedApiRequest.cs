using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteManagedApi operation.
    /// </summary>
    public partial class DeleteManagedApiRequest : AmazonAPIPortalRequest
    {
        /// <summary>
        /// Gets and sets the property ManagedApiId.
        /// <para>
        /// The ID of the managed API to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ManagedApiId { get; set; }

        // Check to see if ManagedApiId property is set
        internal bool IsSetManagedApiId()
        {
            return this.ManagedApiId != null;
        }
    }
}
