using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteSystem operation.
    /// </summary>
    public partial class DeleteSystemRequest : AmazonResiliencehubv2Request
    {
        /// <summary>
        /// Gets and sets the property SystemArn.
        /// <para>
        /// The ARN of the system.
        /// </para>
        /// </summary>
        public string SystemArn { get; set; }

        // Check to see if SystemArn property is set
        internal bool IsSetSystemArn()
        {
            return this.SystemArn != null;
        }
    }
}
