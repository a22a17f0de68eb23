using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The configuration of an UpdateEnvironment request.
    /// </summary>
    public partial class UpdateEnvironmentConfiguration
    {
        /// <summary>
        /// Gets and sets the property CodeConfiguration.
        /// <para>
        /// The code configuration to apply.
        /// </para>
        /// </summary>
        public UpdateCodeConfiguration CodeConfiguration { get; set; }

        // Check to see if CodeConfiguration property is set
        internal bool IsSetCodeConfiguration()
        {
            return this.CodeConfiguration != null;
        }
    }
}
