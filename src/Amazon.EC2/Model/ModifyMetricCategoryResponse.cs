using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// This is the response object from the ModifyMetricCategory operation.
    /// </summary>
    public partial class ModifyMetricCategoryResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property MetricCategory.
        /// <para>
        /// The metric category as modified.
        /// </para>
        /// </summary>
        public MetricCategory MetricCategory { get; set; }

        // Check to see if MetricCategory property is set
        internal bool IsSetMetricCategory()
        {
            return this.MetricCategory != null;
        }
    }
}
