using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteService operation.
    /// </summary>
    public partial class DeleteServiceRequest : AmazonResiliencehubv2Request
    {
        /// <summary>
        /// Gets and sets the property ServiceArn.
        /// <para>
        /// The ARN of the service.
        /// </para>
        /// </summary>
        public string ServiceArn { get; set; }

        // Check to see if ServiceArn property is set
        internal bool IsSetServiceArn()
        {
            return this.ServiceArn != null;
        }
    }
}
