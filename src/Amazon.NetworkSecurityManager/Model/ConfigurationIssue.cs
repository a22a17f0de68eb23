using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A configuration whose value differs from the one expected.
    /// </summary>
    public partial class ConfigurationIssue
    {
        /// <summary>
        /// Gets and sets the property ActualValue.
        /// <para>
        /// The value found.
        /// </para>
        /// </summary>
        public string ActualValue { get; set; }

        // Check to see if ActualValue property is set
        internal bool IsSetActualValue()
        {
            return this.ActualValue != null;
        }

        /// <summary>
        /// Gets and sets the property ConfigurationName.
        /// <para>
        /// The name of the configuration.
        /// </para>
        /// </summary>
        public string ConfigurationName { get; set; }

        // Check to see if ConfigurationName property is set
        internal bool IsSetConfigurationName()
        {
            return this.ConfigurationName != null;
        }

        /// <summary>
        /// Gets and sets the property ExpectedValue.
        /// <para>
        /// The value expected.
        /// </para>
        /// </summary>
        public string ExpectedValue { get; set; }

        // Check to see if ExpectedValue property is set
        internal bool IsSetExpectedValue()
        {
            return this.ExpectedValue != null;
        }
    }
}
