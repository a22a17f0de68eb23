using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// Container for the parameters to the ListTagsForResource operation.
    /// </summary>
    public partial class ListTagsForResourceRequest : AmazonAPIPortalRequest
    {
        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// <para>
        /// The ARN of the resource whose tags to list.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }
    }
}
