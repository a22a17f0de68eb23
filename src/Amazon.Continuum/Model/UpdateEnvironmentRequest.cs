using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateEnvironment operation.
    /// </summary>
    public partial class UpdateEnvironmentRequest : AmazonContinuumRequest
    {
        /// <summary>
        /// Gets and sets the property Configuration.
        /// <para>
        /// The new configuration of the environment.
        /// </para>
        /// </summary>
        public UpdateEnvironmentConfiguration Configuration { get; set; }

        // Check to see if Configuration property is set
        internal bool IsSetConfiguration()
        {
            return this.Configuration != null;
        }

        /// <summary>
        /// Gets and sets the property EnvironmentId.
        /// <para>
        /// The unique identifier of the environment to update.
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
        /// Gets and sets the property Name.
        /// <para>
        /// The new name of the environment.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }
    }
}
