using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// A category of metrics.
    /// </summary>
    public partial class MetricCategory
    {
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

        /// <summary>
        /// Gets and sets the property Tags.
        /// <para>
        /// The tags of the category.
        /// </para>
        /// </summary>
        public List<Tag> Tags { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Tag>() : null;

        // Check to see if Tags property is set
        internal bool IsSetTags()
        {
            return this.Tags != null && (this.Tags.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
