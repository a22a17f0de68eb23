using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Documents;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the CreateCodeFinding operation.
    /// </summary>
    public partial class CreateCodeFindingRequest : AmazonContinuumRequest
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
        /// The unique identifier of the environment the finding belongs to.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string EnvironmentId { get; set; }

        // Check to see if EnvironmentId property is set
        internal bool IsSetEnvironmentId()
        {
            return this.EnvironmentId != null;
        }

        /// <summary>
        /// Gets and sets the property OcsfDocument.
        /// <para>
        /// The finding as a free-form OCSF document.
        /// </para>
        /// </summary>
        public Document OcsfDocument { get; set; }

        // Check to see if OcsfDocument property is set
        internal bool IsSetOcsfDocument()
        {
            return !this.OcsfDocument.IsNull();
        }
    }
}
