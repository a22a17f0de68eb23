using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteFeedPolicy operation.
    /// </summary>
    public partial class DeleteFeedPolicyRequest : AmazonElementalInferenceRequest
    {
        /// <summary>
        /// Gets and sets the property Id.
        /// <para>
        /// The ID of the feed whose policy is deleted.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            return this.Id != null;
        }
    }
}
