using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteDomain operation.
    /// </summary>
    public partial class DeleteDomainRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property DomainId.
        /// <para>
        /// The ID of the domain to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string DomainId { get; set; }

        // Check to see if DomainId property is set
        internal bool IsSetDomainId()
        {
            return this.DomainId != null;
        }
    }
}
