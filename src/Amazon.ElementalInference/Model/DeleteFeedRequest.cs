using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteFeed operation.
    /// </summary>
    public partial class DeleteFeedRequest : AmazonElementalInferenceRequest
    {
        /// <summary>
        /// Gets and sets the property Id.
        /// <para>
        /// The ID of the feed to delete.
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
