using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// The data source configuration.
    /// </summary>
    public partial class DataSourceConfiguration
    {
        /// <summary>
        /// Gets and sets the property FixtureId.
        /// <para>
        /// The ID of the fixture that supplies the data.
        /// </para>
        /// </summary>
        public string FixtureId { get; set; }

        // Check to see if FixtureId property is set
        internal bool IsSetFixtureId()
        {
            return this.FixtureId != null;
        }
    }
}
