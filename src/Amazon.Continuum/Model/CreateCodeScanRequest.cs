using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the CreateCodeScan operation.
    /// </summary>
    public partial class CreateCodeScanRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property ClientToken.
        /// <para>
        /// A unique token that makes the request idempotent; a new GUID is sent when none is set.
        /// </para>
        /// </summary>
        public string ClientToken { get; set; }

        // Check to see if ClientToken property is set
        internal bool IsSetClientToken()
        {
            return this.ClientToken != null;
        }

        /// <summary>
        /// Gets and sets the property EnvironmentId.
        /// <para>
        /// The unique identifier of the environment to scan.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string EnvironmentId { get; set; }

        // Check to see if EnvironmentId property is set
        internal bool IsSetEnvironmentId()
        {
            return this.EnvironmentId != null;
        }
    }
}
