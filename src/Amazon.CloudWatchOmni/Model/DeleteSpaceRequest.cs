using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteSpace operation.
    /// </summary>
    public partial class DeleteSpaceRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property SpaceId.
        /// <para>
        /// The ID of the space to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string SpaceId { get; set; }

        // Check to see if SpaceId property is set
        internal bool IsSetSpaceId()
        {
            return this.SpaceId != null;
        }
    }
}
