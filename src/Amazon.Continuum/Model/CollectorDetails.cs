using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Details of a collector.
    /// </summary>
    public partial class CollectorDetails
    {
        /// <summary>
        /// Gets and sets the property CollectorDataAccessRoleArn.
        /// <para>
        /// The ARN of the role the collector reads data with.
        /// </para>
        /// </summary>
        public string CollectorDataAccessRoleArn { get; set; }

        // Check to see if CollectorDataAccessRoleArn property is set
        internal bool IsSetCollectorDataAccessRoleArn()
        {
            return this.CollectorDataAccessRoleArn != null;
        }
    }
}
