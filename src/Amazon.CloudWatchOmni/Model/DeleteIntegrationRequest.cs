using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the DeleteIntegration operation.
    /// </summary>
    public partial class DeleteIntegrationRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property Identifier.
        /// <para>
        /// The integration identifier.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public IntegrationIdentifier Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            return this.Identifier != null;
        }
    }
}
