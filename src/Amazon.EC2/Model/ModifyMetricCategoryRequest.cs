using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// Container for the parameters to the ModifyMetricCategory operation.
    /// </summary>
    public partial class ModifyMetricCategoryRequest : AmazonWebServiceRequest
    {
        /// <summary>
        /// Gets and sets the property DryRun.
        /// <para>
        /// Checks whether you have the required permissions for the operation, without making the request.
        /// </para>
        /// </summary>
        public bool? DryRun { get; set; }

        // Check to see if DryRun property is set
        internal bool IsSetDryRun()
        {
            return this.DryRun.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MetricCategoryId.
        /// <para>
        /// The ID of the metric category.
        /// </para>
        /// </summary>
        public string MetricCategoryId { get; set; }

        // Check to see if MetricCategoryId property is set
        internal bool IsSetMetricCategoryId()
        {
            return this.MetricCategoryId != null;
        }

        /// <summary>
        /// Gets and sets the property Metrics.
        /// <para>
        /// The metrics of the category.
        /// </para>
        /// </summary>
        public List<string> Metrics { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Metrics property is set
        internal bool IsSetMetrics()
        {
            return this.Metrics != null && (this.Metrics.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
