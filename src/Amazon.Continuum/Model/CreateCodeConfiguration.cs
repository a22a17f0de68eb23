using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The code configuration of a new environment.
    /// </summary>
    public partial class CreateCodeConfiguration
    {
        /// <summary>
        /// Gets and sets the property EnvironmentConfiguration.
        /// <para>
        /// The environment configuration.
        /// </para>
        /// </summary>
        public EnvironmentConfiguration EnvironmentConfiguration { get; set; }

        // Check to see if EnvironmentConfiguration property is set
        internal bool IsSetEnvironmentConfiguration()
        {
            return this.EnvironmentConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property SourceConfiguration.
        /// <para>
        /// Where the environment's source code is read from.
        /// </para>
        /// </summary>
        public EnvironmentSourceConfiguration SourceConfiguration { get; set; }

        // Check to see if SourceConfiguration property is set
        internal bool IsSetSourceConfiguration()
        {
            return this.SourceConfiguration != null;
        }
    }
}
