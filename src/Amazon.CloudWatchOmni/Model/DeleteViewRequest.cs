using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteView operation.
    /// </summary>
    public partial class DeleteViewRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The name of the view to delete.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }
    }
}
